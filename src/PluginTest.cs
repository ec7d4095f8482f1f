/*
 * Drives Shop360Bridge's init, login and pay from public methods. Each call starts a coroutine
 * that marks its flag and label busy, calls the bridge, and waits frame by frame. It finishes when
 * the matching static event handler clears the flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PluginTest : MonoBehaviour {
	public bool initInProgress;
	private bool loginInProgress;
	private bool payInProgress;
	string initText = "Init";
	string loginText = "Login";
	string payText = "Pay";

	void Awake ()
	{
		// The events are static and outlive this object, so OnDestroy removes the handlers.
		// Removing a new delegate works because delegates compare by target and method.
		Shop360Bridge.onInitCallback += new Shop360Bridge.EventHandler(OnInitCallback);
		Shop360Bridge.onLoginCallback += new Shop360Bridge.EventHandler(OnLoginCallback);
		Shop360Bridge.onPayCallback += new Shop360Bridge.EventHandler(OnPayCallback);
	}
	
	void OnInitCallback (Shop360Bridge.EResultType message)
	{
		Debug.Log("Init was callbacked!");
		initInProgress = false;
	}
	void OnLoginCallback (Shop360Bridge.EResultType message)
	{
		Debug.Log("Login was callbacked!");
		loginInProgress = false;
	}
	
	void OnPayCallback (Shop360Bridge.EResultType message)
	{
		Debug.Log("Pay was callbacked!");
		payInProgress = false;
	}
	void OnDestroy ()
	{
		Shop360Bridge.onInitCallback -= new Shop360Bridge.EventHandler(OnInitCallback);
		Shop360Bridge.onLoginCallback -= new Shop360Bridge.EventHandler(OnLoginCallback);
		Shop360Bridge.onPayCallback -= new Shop360Bridge.EventHandler(OnPayCallback);
	}
	
	public void Init360 () {
		StartCoroutine(Init());
	}
	
	public void Login360 () {
		StartCoroutine(Login());
	}

	public void Pay360 () {
		StartCoroutine(Pay());
	}

	IEnumerator Init()
	{
		initText = "busy"; 
		initInProgress = true;
		
		Shop360Bridge.Init();
		// The bridge raises the event for Ok and Error alike. With a null Java class it sends
		// nothing, so the label stays "busy".
		while(initInProgress)
			yield return null;
		initText = "Init";
	}
	
	IEnumerator Login()
	{
		loginText = "busy";
		loginInProgress = true;
		
		Shop360Bridge.Login();
		while(loginInProgress)
			yield return null;
		
		loginText = "Login";
	}

	IEnumerator Pay()
	{
		payText = "busy";
		payInProgress = true;
		
		Shop360Bridge.Pay();
		while(payInProgress)
			yield return null;
		
		payText = "Pay";
	}
}
