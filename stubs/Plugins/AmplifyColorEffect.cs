// Stands in for AmplifyColorEffect, the colour-grading post effect asset. There is no renderer
// here: the component only holds whether it is enabled.
using UnityEngine;

public class AmplifyColorEffect : MonoBehaviour
{
}
