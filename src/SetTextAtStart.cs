/*
 * Pushes the stored strings into both TextMeshes only when ManualTextSet is called. Both meshes
 * must be assigned.
 */
using UnityEngine;

public class SetTextAtStart : MonoBehaviour {
	public string descriptionText;
	public TextMesh descriptionTextMesh;

	public string buttonText;
	public TextMesh buttonTextMesh;

	public void ManualTextSet(string bt, string dt){
		buttonText = bt;
		descriptionText = dt;
		descriptionTextMesh.text = descriptionText;
		buttonTextMesh.text = buttonText;
	}

	public void ManualTextSet(){
		descriptionTextMesh.text = descriptionText;
		buttonTextMesh.text = buttonText;
	}
}
