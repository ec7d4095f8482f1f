// Stands in for iTween, the tweening asset: Hash, MoveTo, FadeTo and Stop as the scripts call
// them. Each tween is a component on its object that the engine updates frame by frame.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInBack, easeOutBack }

	Hashtable args;
	Action<float> apply;
	EaseType easeType;
	float time, elapsed;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Transform transform = target.transform;
		Vector3 from = transform.position, to = (Vector3)args["position"];
		Launch(target, args, t => transform.position = from + (to - from) * t);
	}

	public static void FadeTo(GameObject target, Hashtable args)
	{
		Material material = target.GetComponent<Renderer>().material;
		float from = material.color.a, to = Convert.ToSingle(args["alpha"]);
		Launch(target, args, t => material.color = new Color(material.color.r, material.color.g, material.color.b, from + (to - from) * t));
	}

	/// <summary>Ends the object's tweens where they stand, without their oncomplete.</summary>
	public static void Stop(GameObject target)
	{
		foreach (iTween tween in target.GetComponentsInChildren<iTween>())
			if (tween.gameObject == target)
				Destroy(tween);
	}

	static void Launch(GameObject target, Hashtable args, Action<float> apply)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.args = args;
		tween.apply = apply;
		tween.time = Convert.ToSingle(args["time"]);
		tween.easeType = args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.linear;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float t = time > 0f ? Mathf.Clamp01(elapsed / time) : 1f;
		apply(Ease(t));
		if (t < 1f)
			return;
		Destroy(this);
		if (!args.ContainsKey("oncomplete"))
			return;
		GameObject receiver = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
		if (args.ContainsKey("oncompleteparams"))
			receiver.SendMessage((string)args["oncomplete"], args["oncompleteparams"]);
		else
			receiver.SendMessage((string)args["oncomplete"]);
	}

	float Ease(float t)
	{
		const float overshoot = 1.70158f;
		if (easeType == EaseType.easeInBack)
			return t * t * ((overshoot + 1f) * t - overshoot);
		if (easeType == EaseType.easeOutBack)
			return (t - 1f) * (t - 1f) * ((overshoot + 1f) * (t - 1f) + overshoot) + 1f;
		return t;
	}
}
