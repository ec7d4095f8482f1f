/*
 * Enums naming screenshot share targets, carrier types and toast screen positions.
 */
using UnityEngine;

public enum ScreenshotTarget
{
    Twitter,
    Facebook,
    Email,
    BBM
}

public enum CompanyType
{
    chinaMobile,
    Unicom
}

public enum ToastPosition
{
    TopCenter,
    MiddleCenter,
    BottomCenter
}
