/*
 * On Awake, puts the looked-up text for textPointer, followed by aditionalText, into this object's
 * TextMesh; ForceTranslate rewrites it without the suffix.
 */
using UnityEngine;

public class SetText : MonoBehaviour 
{	
	public string textPointer;
	public string aditionalText;
	
	void Awake()
	{		
		string finalText = Lang.GetString(textPointer);
		
		TextMesh text = transform.GetComponent<TextMesh>();
		
		if(null != text)
		{
			text.text = finalText + aditionalText;
		}
	}
	
	void ForceTranslate()
	{
		string finalText = Lang.GetString(textPointer);

		TextMesh text = transform.GetComponent<TextMesh>();
		text.text = finalText;
	}
}
