/*
 * Like UIFloater, but it acts only on Ratio11 and always uses Camera.main. The component is
 * removed either way.
 */
using UnityEngine;

public class UIFloater11Olny : MonoBehaviour {	
	public enum UIFloatSide {Left, Right}
	public UIFloatSide side = UIFloatSide.Left;

    void Start()
    {
		
        if (Device.ScreenAspect == ScreenRatio.Ratio11)
            FloatToScreenSpace();
	
		
		Destroy (this);
    }

    private void FloatToScreenSpace()
    {
        int side = this.side == UIFloatSide.Left ? 0 : Screen.width;
        Vector3 pos = transform.position;

        pos.x = Camera.main.ScreenToWorldPoint(new Vector3(side, 0, 0)).x;
        transform.position = pos;
    }
}
