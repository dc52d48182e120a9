/*
 * Hands the work to QualitySettingsManager.SetQualityBySystemParams and always continues through
 * Out. Nothing is saved to the user settings here.
 */
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("SetQualityBySytemParams")]
public class uScript_SetQualityBySystemParams : uScriptLogicInject
{

    public uScript_SetQualityBySystemParams()
    {
    }

    public bool Out
    {
        get { return true; }
    }

    public void In()
    {
        QualitySettingsManager.Instance.SetQualityBySystemParams();
    }
}
