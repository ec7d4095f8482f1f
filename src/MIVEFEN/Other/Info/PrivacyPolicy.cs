namespace MIVEFEN.Other.Info
{
    using System;
    using UnityEngine;

    /// <summary>
    /// The privacy policy dialog: Accept or Decline closes it and reports which one it was.
    /// </summary>
    public class PrivacyPolicy : MonoBehaviour
    {
        public static event Action<bool> onClosed;

        public string policyText;

        private void OnGUI()
        {
            GUI.Box(new Rect(10, 10, Screen.width - 20, Screen.height - 120), policyText);
            // On a 720 wide screen each button is 345 wide: Accept from x 10, Decline from x 365.
            if (GUI.Button(new Rect(10, Screen.height - 100, Screen.width / 2 - 15, 90), "Accept"))
            {
                Close(true);
            }
            else if (GUI.Button(new Rect(Screen.width / 2 + 5, Screen.height - 100, Screen.width / 2 - 15, 90), "Decline"))
            {
                Close(false);
            }
        }

        private void Close(bool accepted)
        {
            // Destroy is deferred to the end of the frame, so handlers still see the dialog.
            Destroy(gameObject);
            if (onClosed != null)
                onClosed(accepted);
        }
    }
}
