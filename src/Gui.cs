/*
 * Draws a 100 by 50 "Rate Us" button in the top-left corner, also in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Gui : MonoBehaviour
{
    public string urlIOS = "itms-apps://itunes.apple.com/app/idYOUR_APP_ID?mt=8";
    public string urlAndroid = "market://details?id=YOUR_APP_PACKAGE_ID";

    void OnGUI()
    {
        if (GUI.Button(new Rect(0, 0, 100, 50), "Rate Us"))
        {

        }
    }
}
