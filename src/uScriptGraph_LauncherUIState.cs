/*
 * Drives a launcher screen's widgets through a set of public state entry points. Each entry point
 * stores eight caller-supplied objects (seven UI GameObjects and a float array) into fields, then
 * fires a fixed sequence of node relays. The relays show or hide buttons and panels, toggle a
 * button's interactable flag, enable or disable an Image on a scene object found by the name
 * "WhiteScreen", and rebuild a percentage label. Each relay writes its node's output into a
 * property field and pushes it to the scene at once through a Set_Refresh helper, and many relays
 * then raise the public Out event. Awake must run before Play for the launcher-mode branches to
 * have listeners, and Start must run before any relay touches the WhiteScreen image.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Graph logic with no state of its own beyond the fields below. Every public state method
/// overwrites all eight stored targets, so the relays always act on the objects passed in the most
/// recent call, whichever state that was.
/// </summary>
[Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("LauncherUIState", "")]
public class uScriptGraph_LauncherUIState : uScriptLogic {
    /// <summary>
    /// Signature of the Out event. Sender is this graph instance and args is a fresh empty
    /// LogicEventArgs.
    /// </summary>
    public delegate void uScriptEventHandler(object sender, LogicEventArgs args);

    /// <summary>
    /// Raised by Relay_Connection_34, which many relays reach when their node's Out flag is set. A
    /// single state call such as AfterLoad runs six SetBool relays and can therefore raise this
    /// event six or more times, so subscribers must tolerate repeats.
    /// </summary>
    [FriendlyNameAttribute("Out")]
    public event uScriptEventHandler Out;

    /// <summary>
    /// Set by SetParent and passed on to every node; the relays here never read it directly.
    /// </summary>
    private GameObject parentGameObject = (GameObject) null;
    private uScript_GUI thisScriptsOnGuiListener = (uScript_GUI) null;
    /// <summary>
    /// Set true by OnEnable and Start and false by OnDisable. SyncUnityHooks treats false as a
    /// reason to look up and record the WhiteScreen object again even when a reference is already
    /// held.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Turns on the WaitControl object and nothing else. The targets are stored first because
    /// Relay_True_41 reads external_43 from the field, not from the parameter.
    /// </summary>
    [FriendlyNameAttribute("WaitProgress", "")]
    public void WaitProgress([FriendlyNameAttribute("ButtonPlay", "")] GameObject ButtonPlay, [FriendlyNameAttribute("ImageProgress", "")] GameObject ImageProgress, [FriendlyNameAttribute("ButtonDelete", "")] GameObject ButtonDelete, [FriendlyNameAttribute("TextProgress", "")] GameObject TextProgress, [FriendlyNameAttribute("WaitControl", "")] GameObject WaitControl, [FriendlyNameAttribute("ButtonUpdate", "")] GameObject ButtonUpdate, [FriendlyNameAttribute("ProgressValue", "")] Single[] ProgressValue, [FriendlyNameAttribute("ButtonDownload", "")] GameObject ButtonDownload) {
        external_25 = ButtonPlay;
        external_24 = ImageProgress;
        external_23 = ButtonDelete;
        external_26 = TextProgress;
        external_43 = WaitControl;
        external_35 = ButtonUpdate;
        external_15 = ProgressValue;
        external_21 = ButtonDownload;

        Relay_True_41();
    }
    
    /// <summary>
    /// State after loading: Download is shown; Play, Delete, the progress image and Update are
    /// hidden; and the WhiteScreen image is disabled. The relays read the targets from fields, so
    /// they must run after the eight assignments above.
    /// </summary>
    [FriendlyNameAttribute("AfterLoad", "")]
    public void AfterLoad([FriendlyNameAttribute("ButtonPlay", "")] GameObject ButtonPlay, [FriendlyNameAttribute("ImageProgress", "")] GameObject ImageProgress, [FriendlyNameAttribute("ButtonDelete", "")] GameObject ButtonDelete, [FriendlyNameAttribute("TextProgress", "")] GameObject TextProgress, [FriendlyNameAttribute("WaitControl", "")] GameObject WaitControl, [FriendlyNameAttribute("ButtonUpdate", "")] GameObject ButtonUpdate, [FriendlyNameAttribute("ProgressValue", "")] Single[] ProgressValue, [FriendlyNameAttribute("ButtonDownload", "")] GameObject ButtonDownload) {
        external_25 = ButtonPlay;
        external_24 = ImageProgress;
        external_23 = ButtonDelete;
        external_26 = TextProgress;
        external_43 = WaitControl;
        external_35 = ButtonUpdate;
        external_15 = ProgressValue;
        external_21 = ButtonDownload;

        // Relay_True_4 may itself call Relay_False_41 (hide WaitControl) when node 4 reports
        // SetTrue, so WaitControl can change here even though no relay for it is listed.
        Relay_True_4();
        Relay_False_6();
        Relay_False_2();
        Relay_False_8();
        Relay_False_27();
        Relay_False_37();
    }
    
    /// <summary>
    /// Loading state: only the progress image is shown among the toggled widgets. It then rebuilds
    /// the percentage label twice, first from ProgressValue and then from the SetFloat node's fixed
    /// input.
    /// </summary>
    [FriendlyNameAttribute("Loading", "")]
    public void Loading([FriendlyNameAttribute("ButtonPlay", "")] GameObject ButtonPlay, [FriendlyNameAttribute("ImageProgress", "")] GameObject ImageProgress, [FriendlyNameAttribute("ButtonDelete", "")] GameObject ButtonDelete, [FriendlyNameAttribute("TextProgress", "")] GameObject TextProgress, [FriendlyNameAttribute("WaitControl", "")] GameObject WaitControl, [FriendlyNameAttribute("ButtonUpdate", "")] GameObject ButtonUpdate, [FriendlyNameAttribute("ProgressValue", "")] Single[] ProgressValue, [FriendlyNameAttribute("ButtonDownload", "")] GameObject ButtonDownload) {
        external_25 = ButtonPlay;
        external_24 = ImageProgress;
        external_23 = ButtonDelete;
        external_26 = TextProgress;
        external_43 = WaitControl;
        external_35 = ButtonUpdate;
        external_15 = ProgressValue;
        external_21 = ButtonDownload;

        Relay_False_4();
        Relay_False_6();
        Relay_False_2();
        Relay_True_8();
        Relay_False_27();
        Relay_False_37();

        // Computes the label from ProgressValue. ProgressValue must not be null, because
        // Relay_In_18 passes it to List.AddRange, which throws ArgumentNullException on null.
        Relay_In_18();
        // Runs after Relay_In_18 and overwrites local_16 with the SetFloat node's output for the
        // constant 0, so the label last written here comes from that value, not from
        // ProgressValue.
        Relay_In_33();
    }
    
    /// <summary>
    /// Play state: shows the Play button and hides Download, the progress image and the WhiteScreen
    /// image. It resets the label through the SetFloat path, then asks the launcher-mode node which
    /// mode applies, and that answer sets the Delete button's visibility.
    /// </summary>
    [FriendlyNameAttribute("Play", "")]
    public void Play([FriendlyNameAttribute("ButtonPlay", "")] GameObject ButtonPlay, [FriendlyNameAttribute("ImageProgress", "")] GameObject ImageProgress, [FriendlyNameAttribute("ButtonDelete", "")] GameObject ButtonDelete, [FriendlyNameAttribute("TextProgress", "")] GameObject TextProgress, [FriendlyNameAttribute("WaitControl", "")] GameObject WaitControl, [FriendlyNameAttribute("ButtonUpdate", "")] GameObject ButtonUpdate, [FriendlyNameAttribute("ProgressValue", "")] Single[] ProgressValue, [FriendlyNameAttribute("ButtonDownload", "")] GameObject ButtonDownload) {
        external_25 = ButtonPlay;
        external_24 = ImageProgress;
        external_23 = ButtonDelete;
        external_26 = TextProgress;
        external_43 = WaitControl;
        external_35 = ButtonUpdate;
        external_15 = ProgressValue;
        external_21 = ButtonDownload;

        Relay_False_4();
        Relay_True_6();
        Relay_False_8();
        Relay_False_27();

        Relay_In_33();
        // The GetLauncherMode node reports back only through the IsLauncher, IsDefault and
        // IsPAKClient events wired in Awake. Without Awake, nothing reacts here.
        Relay_In_39();
    }
    
    /// <summary>
    /// After play: enables the WhiteScreen image, then sets the Play button's interactable flag
    /// from node 0's False output. Only these two targets change; the stored fields are still
    /// refreshed for later relays.
    /// </summary>
    [FriendlyNameAttribute("AfterPlay", "")]
    public void AfterPlay([FriendlyNameAttribute("ButtonPlay", "")] GameObject ButtonPlay, [FriendlyNameAttribute("ImageProgress", "")] GameObject ImageProgress, [FriendlyNameAttribute("ButtonDelete", "")] GameObject ButtonDelete, [FriendlyNameAttribute("TextProgress", "")] GameObject TextProgress, [FriendlyNameAttribute("WaitControl", "")] GameObject WaitControl, [FriendlyNameAttribute("ButtonUpdate", "")] GameObject ButtonUpdate, [FriendlyNameAttribute("ProgressValue", "")] Single[] ProgressValue, [FriendlyNameAttribute("ButtonDownload", "")] GameObject ButtonDownload) {
        external_25 = ButtonPlay;
        external_24 = ImageProgress;
        external_23 = ButtonDelete;
        external_26 = TextProgress;
        external_43 = WaitControl;
        external_35 = ButtonUpdate;
        external_15 = ProgressValue;
        external_21 = ButtonDownload;

        Relay_True_27();
        Relay_False_0();
    }
    
    /// <summary>
    /// Rebuilds only the percentage label from ProgressValue via multiply, round, format and
    /// concatenate, without touching any visibility flags. ProgressValue must be non-null for the
    /// same AddRange reason as in Loading.
    /// </summary>
    [FriendlyNameAttribute("Progress", "")]
    public void Progress([FriendlyNameAttribute("ButtonPlay", "")] GameObject ButtonPlay, [FriendlyNameAttribute("ImageProgress", "")] GameObject ImageProgress, [FriendlyNameAttribute("ButtonDelete", "")] GameObject ButtonDelete, [FriendlyNameAttribute("TextProgress", "")] GameObject TextProgress, [FriendlyNameAttribute("WaitControl", "")] GameObject WaitControl, [FriendlyNameAttribute("ButtonUpdate", "")] GameObject ButtonUpdate, [FriendlyNameAttribute("ProgressValue", "")] Single[] ProgressValue, [FriendlyNameAttribute("ButtonDownload", "")] GameObject ButtonDownload) {
        external_25 = ButtonPlay;
        external_24 = ImageProgress;
        external_23 = ButtonDelete;
        external_26 = TextProgress;
        external_43 = WaitControl;
        external_35 = ButtonUpdate;
        external_15 = ProgressValue;
        external_21 = ButtonDownload;

        Relay_In_18();
    }
    
    /// <summary>
    /// A state entry point, distinct from the parameterless Update further down that Unity calls
    /// each frame. It shows the Update button and hides the Play button. Both relays may also hide
    /// WaitControl through node 41 when their node reports SetTrue.
    /// </summary>
    [FriendlyNameAttribute("Update", "")]
    public void _Update([FriendlyNameAttribute("ButtonPlay", "")] GameObject ButtonPlay, [FriendlyNameAttribute("ImageProgress", "")] GameObject ImageProgress, [FriendlyNameAttribute("ButtonDelete", "")] GameObject ButtonDelete, [FriendlyNameAttribute("TextProgress", "")] GameObject TextProgress, [FriendlyNameAttribute("WaitControl", "")] GameObject WaitControl, [FriendlyNameAttribute("ButtonUpdate", "")] GameObject ButtonUpdate, [FriendlyNameAttribute("ProgressValue", "")] Single[] ProgressValue, [FriendlyNameAttribute("ButtonDownload", "")] GameObject ButtonDownload) {
        external_25 = ButtonPlay;
        external_24 = ImageProgress;
        external_23 = ButtonDelete;
        external_26 = TextProgress;
        external_43 = WaitControl;
        external_35 = ButtonUpdate;
        external_15 = ProgressValue;
        external_21 = ButtonDownload;
        
        Relay_True_37();
        Relay_False_6();
    }
    
    /// <summary>
    /// Cached value for the Play button's Button.interactable. It is written by Relay_True_0 and
    /// Relay_False_0 just before the Set helper copies it to the scene.
    /// </summary>
    private bool property_interactable_Detox_ScriptEditor_Parameter_interactable_1 = (bool) false;
    /// <summary>
    /// Returns false when ButtonPlay has no Button component, so false is returned both for a
    /// non-interactable button and for a missing component.
    /// </summary>
    private bool property_interactable_Detox_ScriptEditor_Parameter_interactable_1_Get_Refresh() {
        var obj = external_25;

        Button component = obj.GetComponent<Button>();
        if ((UnityEngine.Object) null != (UnityEngine.Object) component)
            return component.interactable;
        else
            return (bool) false;
    }

    /// <summary>
    /// Copies the cached flag onto ButtonPlay's Button. It returns silently when no Button
    /// component is present, so the call has no effect on objects without one.
    /// </summary>
    private void property_interactable_Detox_ScriptEditor_Parameter_interactable_1_Set_Refresh() {
        var obj = external_25;
        Button component = obj.GetComponent<Button>();
        if ((UnityEngine.Object) null == (UnityEngine.Object) component)
            return;
        component.interactable = this.property_interactable_Detox_ScriptEditor_Parameter_interactable_1;
    }

    /// <summary>
    /// Cached active flag for the Delete button (external_23), driven by node 2 through Play's
    /// launcher-mode branches and by AfterLoad and Loading.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_3 = (bool) false;
    private bool property_active_Detox_ScriptEditor_Parameter_active_3_Get_Refresh() {
        var obj = external_23;

        GameObject component = obj;
        if ((UnityEngine.Object) null != (UnityEngine.Object) component)
            return component.active;
        else
            return (bool) false;
    }

    /// <summary>
    /// Unity's overloaded == treats a destroyed GameObject as null, so a destroyed or
    /// never-supplied Delete button is skipped rather than written.
    /// </summary>
    private void property_active_Detox_ScriptEditor_Parameter_active_3_Set_Refresh() {
        var obj = external_23;
        GameObject component = obj;
        if ((UnityEngine.Object) null == (UnityEngine.Object) component)
            return;
        component.active = this.property_active_Detox_ScriptEditor_Parameter_active_3;
    }

    /// <summary>
    /// Cached active flag for the Download button (external_21), driven by node 4.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_5 = (bool) false;
    private bool property_active_Detox_ScriptEditor_Parameter_active_5_Get_Refresh() {
        var obj = external_21;

        GameObject component = obj;
        if ((UnityEngine.Object) null != (UnityEngine.Object) component)
            return component.active;
        else
            return (bool) false;
    }

    /// <summary>
    /// Skips a null or destroyed Download button; otherwise sets its active flag to the cached
    /// value.
    /// </summary>
    private void property_active_Detox_ScriptEditor_Parameter_active_5_Set_Refresh() {
        var obj = external_21;
        GameObject component = obj;
        if ((UnityEngine.Object) null == (UnityEngine.Object) component)
            return;
        component.active = this.property_active_Detox_ScriptEditor_Parameter_active_5;
    }

    /// <summary>
    /// Cached active flag for the Play button's GameObject (external_25). This is separate from its
    /// interactable flag, so the button can be visible but not clickable.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_7 = (bool) false;
    private bool property_active_Detox_ScriptEditor_Parameter_active_7_Get_Refresh() {
        var obj = external_25;

        GameObject component = obj;
        if ((UnityEngine.Object) null != (UnityEngine.Object) component)
            return component.active;
        else
            return (bool) false;
    }

    /// <summary>
    /// Same target object as the interactable setter, but it changes the GameObject's active state,
    /// not the Button component.
    /// </summary>
    private void property_active_Detox_ScriptEditor_Parameter_active_7_Set_Refresh() {
        var obj = external_25;
        GameObject component = obj;
        if ((UnityEngine.Object) null == (UnityEngine.Object) component)
            return;
        component.active = this.property_active_Detox_ScriptEditor_Parameter_active_7;
    }

    /// <summary>
    /// Cached active flag for the progress image object (external_24), driven by node 8.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_9 = (bool) false;
    private bool property_active_Detox_ScriptEditor_Parameter_active_9_Get_Refresh() {
        var obj = external_24;

        GameObject component = obj;
        if ((UnityEngine.Object) null != (UnityEngine.Object) component)
            return component.active;
        else
            return (bool) false;
    }

    /// <summary>
    /// Skips a null or destroyed progress image; otherwise applies the cached active flag.
    /// </summary>
    private void property_active_Detox_ScriptEditor_Parameter_active_9_Set_Refresh() {
        var obj = external_24;
        GameObject component = obj;
        if ((UnityEngine.Object) null == (UnityEngine.Object) component)
            return;
        component.active = this.property_active_Detox_ScriptEditor_Parameter_active_9;
    }

    /// <summary>
    /// Cached label text for external_26's Text component, written by Relay_In_30 with the
    /// formatted number followed by "%".
    /// </summary>
    private String property_text_Detox_ScriptEditor_Parameter_text_20 = (String) "";
    private String property_text_Detox_ScriptEditor_Parameter_text_20_Get_Refresh() {
        var obj = external_26;

        Text component = obj.GetComponent<Text>();
        if ((UnityEngine.Object) null != (UnityEngine.Object) component)
            return component.text;
        else
            return (String) "";
    }

    /// <summary>
    /// Writes the cached string into the Text component. It does nothing when external_26 has no
    /// Text component, so the label silently stays unchanged in that case.
    /// </summary>
    private void property_text_Detox_ScriptEditor_Parameter_text_20_Set_Refresh() {
        var obj = external_26;
        Text component = obj.GetComponent<Text>();
        if ((UnityEngine.Object) null == (UnityEngine.Object) component)
            return;
        component.text = this.property_text_Detox_ScriptEditor_Parameter_text_20;
    }

    /// <summary>
    /// Cached enabled flag for the Image on the WhiteScreen object. It toggles only the Image
    /// component, not the WhiteScreen GameObject's active state.
    /// </summary>
    private bool property_enabled_Detox_ScriptEditor_Parameter_enabled_29 = (bool) false;
    private bool property_enabled_Detox_ScriptEditor_Parameter_enabled_29_Get_Refresh() {
        var obj = this.local_WhiteScreen_UnityEngine_GameObject;

        Image component = obj.GetComponent<Image>();
        if ((UnityEngine.Object) null != (UnityEngine.Object) component)
            return component.enabled;
        else
            return (bool) false;
    }

    /// <summary>
    /// Reads the WhiteScreen reference located in SyncUnityHooks. The reference is only set once
    /// Start has run and GameObject.Find has located an active object with that name.
    /// </summary>
    private void property_enabled_Detox_ScriptEditor_Parameter_enabled_29_Set_Refresh() {
        var obj = this.local_WhiteScreen_UnityEngine_GameObject;
        Image component = obj.GetComponent<Image>();
        if ((UnityEngine.Object) null == (UnityEngine.Object) component)
            return;
        component.enabled = this.property_enabled_Detox_ScriptEditor_Parameter_enabled_29;
    }

    /// <summary>
    /// Cached active flag for the Update button (external_35), driven by node 37.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_36 = (bool) false;
    private bool property_active_Detox_ScriptEditor_Parameter_active_36_Get_Refresh() {
        var obj = external_35;

        GameObject component = obj;
        if ((UnityEngine.Object) null != (UnityEngine.Object) component)
            return component.active;
        else
            return (bool) false;
    }

    private void property_active_Detox_ScriptEditor_Parameter_active_36_Set_Refresh() {
        var obj = external_35;
        GameObject component = obj;
        if ((UnityEngine.Object) null == (UnityEngine.Object) component)
            return;
        component.active = this.property_active_Detox_ScriptEditor_Parameter_active_36;
    }

    /// <summary>
    /// Cached active flag for WaitControl (external_43), driven by node 41. It is set by
    /// WaitProgress directly and by the visibility relays of nodes 4, 6, 8 and 37 when those nodes
    /// report SetTrue.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_42 = (bool) false;
    private bool property_active_Detox_ScriptEditor_Parameter_active_42_Get_Refresh() {
        var obj = external_43;

        GameObject component = obj;
        if ((UnityEngine.Object) null != (UnityEngine.Object) component)
            return component.active;
        else
            return (bool) false;
    }

    /// <summary>
    /// Skips a null or destroyed WaitControl; otherwise applies the cached active flag.
    /// </summary>
    private void property_active_Detox_ScriptEditor_Parameter_active_42_Set_Refresh() {
        var obj = external_43;
        GameObject component = obj;
        if ((UnityEngine.Object) null == (UnityEngine.Object) component)
            return;
        component.active = this.property_active_Detox_ScriptEditor_Parameter_active_42;
    }

    /// <summary>
    /// Caller-supplied targets, overwritten in full by every public state method. ProgressValue
    /// starts as an empty array and the GameObjects start as null.
    /// </summary>
    private Single[] external_15 = new Single[0];
    private GameObject external_25 = (GameObject) null;
    private GameObject external_24 = (GameObject) null;
    private GameObject external_23 = (GameObject) null;
    private GameObject external_26 = (GameObject) null;
    private GameObject external_43 = (GameObject) null;
    private GameObject external_35 = (GameObject) null;
    private GameObject external_21 = (GameObject) null;
    /// <summary>
    /// Working number for the label pipeline. It holds the multiplied value, then the rounded
    /// value, and is reset by the SetFloat path in Loading and Play.
    /// </summary>
    private Single local_16_System_Single = 0f;
    /// <summary>
    /// Found by name in SyncUnityHooks; it stays null if no active object named WhiteScreen exists
    /// when Start runs.
    /// </summary>
    private GameObject local_WhiteScreen_UnityEngine_GameObject = (GameObject) null;
    /// <summary>
    /// Records the last WhiteScreen reference seen by SyncUnityHooks or RegisterForUnityHooks;
    /// updated only when it differs or events are not yet registered.
    /// </summary>
    private GameObject local_WhiteScreen_UnityEngine_GameObject_previous = (GameObject) null;
    /// <summary>
    /// Formatted number from the FloatToString node, placed before the suffix in Relay_In_30.
    /// </summary>
    private String local_31_System_String = (String) "";
    /// <summary>
    /// Suffix appended to the formatted number, so a formatted value such as "50" becomes the label
    /// "50%".
    /// </summary>
    private String local_32_System_String = (String) "%";
    /// <summary>
    /// Each node below has its own set of input and output fields. Relays copy inputs into these
    /// fields, call the node, then copy the outputs onward.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_0 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Out_0 = true;
    private bool logic_uScriptAct_SetBool_Target_0 = (bool) false;
    private bool logic_uScriptAct_SetBool_SetTrue_0 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_0 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_2 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Out_2 = true;
    private bool logic_uScriptAct_SetBool_Target_2 = (bool) false;
    private bool logic_uScriptAct_SetBool_SetTrue_2 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_2 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_4 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Out_4 = true;
    private bool logic_uScriptAct_SetBool_Target_4 = (bool) false;
    private bool logic_uScriptAct_SetBool_SetTrue_4 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_4 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_6 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Out_6 = true;
    private bool logic_uScriptAct_SetBool_Target_6 = (bool) false;
    private bool logic_uScriptAct_SetBool_SetTrue_6 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_6 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_8 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Out_8 = true;
    private bool logic_uScriptAct_SetBool_Target_8 = (bool) false;
    private bool logic_uScriptAct_SetBool_SetTrue_8 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_8 = true;
    private uScriptAct_FloatToString logic_uScriptAct_FloatToString_uScriptAct_FloatToString_17 = new uScriptAct_FloatToString();
    private bool logic_uScriptAct_FloatToString_Out_17 = true;
    private float logic_uScriptAct_FloatToString_Target_17 = 0f;
    private uScriptAct_FloatToString.FormatType logic_uScriptAct_FloatToString_StandardFormat_17;
    private string logic_uScriptAct_FloatToString_CustomFormat_17 = (string) "";
    private string logic_uScriptAct_FloatToString_CustomCulture_17 = "";
    private string logic_uScriptAct_FloatToString_Result_17;
    private uScriptAct_MultiplyFloat logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_18 = new uScriptAct_MultiplyFloat();
    private bool logic_uScriptAct_MultiplyFloat_Out_18 = true;
    private float[] logic_uScriptAct_MultiplyFloat_A_18 = new float[0];
    /// <summary>
    /// Second operand list for the multiply node, a single 100. If the node multiplies its
    /// operands, a ProgressValue of {0.5} gives 50.
    /// </summary>
    private float[] logic_uScriptAct_MultiplyFloat_B_18 = new float[1]{100f};
    private float logic_uScriptAct_MultiplyFloat_FloatResult_18 = 0f;
    private int logic_uScriptAct_MultiplyFloat_IntResult_18 = 0;
    private uScriptAct_RoundFloat logic_uScriptAct_RoundFloat_uScriptAct_RoundFloat_19 = new uScriptAct_RoundFloat();
    private bool logic_uScriptAct_RoundFloat_Out_19 = true;
    private float logic_uScriptAct_RoundFloat_Target_19 = 0f;
    private float logic_uScriptAct_RoundFloat_FloatResult_19 = 0f;
    private int logic_uScriptAct_RoundFloat_IntResult_19 = 0;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_27 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Out_27 = true;
    private bool logic_uScriptAct_SetBool_Target_27 = (bool) false;
    private bool logic_uScriptAct_SetBool_SetTrue_27 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_27 = true;
    private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_30 = new uScriptAct_Concatenate();
    private bool logic_uScriptAct_Concatenate_Out_30 = true;
    private object[] logic_uScriptAct_Concatenate_A_30 = new object[0];
    private object[] logic_uScriptAct_Concatenate_B_30 = new object[0];
    private string logic_uScriptAct_Concatenate_Separator_30 = (string) "";
    private string logic_uScriptAct_Concatenate_Result_30;
    private uScriptAct_SetFloat logic_uScriptAct_SetFloat_uScriptAct_SetFloat_33 = new uScriptAct_SetFloat();
    private bool logic_uScriptAct_SetFloat_Out_33 = true;
    /// <summary>
    /// Constant 0 fed to the SetFloat node by Relay_In_33, which then pushes its result through
    /// rounding and formatting into the label.
    /// </summary>
    private float logic_uScriptAct_SetFloat_Value_33 = 0f;
    private float logic_uScriptAct_SetFloat_Target_33 = 0f;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_37 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Out_37 = true;
    private bool logic_uScriptAct_SetBool_Target_37 = (bool) false;
    private bool logic_uScriptAct_SetBool_SetTrue_37 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_37 = true;
    private uScriptAct_GetLauncherMode logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_39 = new uScriptAct_GetLauncherMode();
    private bool logic_uScriptAct_GetLauncherMode_Out_39 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_41 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Out_41 = true;
    private bool logic_uScriptAct_SetBool_Target_41 = (bool) false;
    private bool logic_uScriptAct_SetBool_SetTrue_41 = true;
    private bool logic_uScriptAct_SetBool_SetFalse_41 = true;

    public uScriptGraph_LauncherUIState() {
    }

    /// <summary>
    /// Gives every node the same parent object; it must be called before any relay if the nodes
    /// depend on their parent.
    /// </summary>
    public override void SetParent(GameObject g) {
        this.parentGameObject = g;
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_0.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_2.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_4.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_6.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_8.SetParent(g);
        this.logic_uScriptAct_FloatToString_uScriptAct_FloatToString_17.SetParent(g);
        this.logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_18.SetParent(g);
        this.logic_uScriptAct_RoundFloat_uScriptAct_RoundFloat_19.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_27.SetParent(g);
        this.logic_uScriptAct_Concatenate_uScriptAct_Concatenate_30.SetParent(g);
        this.logic_uScriptAct_SetFloat_uScriptAct_SetFloat_33.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_37.SetParent(g);
        this.logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_39.SetParent(g);
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_41.SetParent(g);
    }

    /// <summary>
    /// Subscribes to the three launcher-mode outcomes once per instance; OnDestroy removes the same
    /// three handlers.
    /// </summary>
    public void Awake() {
        this.logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_39.IsLauncher += new EventHandler(this.uScriptAct_GetLauncherMode_IsLauncher_39);
        this.logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_39.IsDefault += new EventHandler(this.uScriptAct_GetLauncherMode_IsDefault_39);
        this.logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_39.IsPAKClient += new EventHandler(this.uScriptAct_GetLauncherMode_IsPAKClient_39);
    }

    /// <summary>
    /// In Unity, OnEnable runs before Start, so m_RegisteredForEvents is already true here.
    /// SyncUnityHooks therefore looks up WhiteScreen only if the reference is still null.
    /// </summary>
    public void Start() {
        this.SyncUnityHooks();
        this.m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Sets the registration flag after RegisterForUnityHooks, so that call sees the previous flag
    /// value when deciding whether to record the WhiteScreen reference.
    /// </summary>
    public void OnEnable() {
        this.RegisterForUnityHooks();
        this.m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Clearing the flag makes the next SyncUnityHooks or RegisterForUnityHooks call refresh the
    /// recorded WhiteScreen reference.
    /// </summary>
    public void OnDisable() {
        this.UnregisterEventListeners();
        this.m_RegisteredForEvents = false;
    }

    public void Update() {
        this.SyncEventListeners();
    }

    /// <summary>
    /// Removing a handler works here because delegates built from the same instance method compare
    /// equal, so these new EventHandler objects match the ones added in Awake.
    /// </summary>
    public void OnDestroy() {
        this.logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_39.IsLauncher -= new EventHandler(this.uScriptAct_GetLauncherMode_IsLauncher_39);
        this.logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_39.IsDefault -= new EventHandler(this.uScriptAct_GetLauncherMode_IsDefault_39);
        this.logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_39.IsPAKClient -= new EventHandler(this.uScriptAct_GetLauncherMode_IsPAKClient_39);
    }

    /// <summary>
    /// Adapts the node's EventHandler callbacks to the relay methods; each of the three handlers
    /// ignores its sender and args.
    /// </summary>
    private void uScriptAct_GetLauncherMode_IsLauncher_39(object o, EventArgs e) {
        this.Relay_IsLauncher_39();
    }

    private void uScriptAct_GetLauncherMode_IsDefault_39(object o, EventArgs e) {
        this.Relay_IsDefault_39();
    }

    private void uScriptAct_GetLauncherMode_IsPAKClient_39(object o, EventArgs e) {
        this.Relay_IsPAKClient_39();
    }



    /// <summary>
    /// Looks up WhiteScreen by name when the reference is null or events are not registered, then
    /// records it as the previous reference. GameObject.Find finds only active objects, so an
    /// inactive WhiteScreen leaves the field null.
    /// </summary>
    private void SyncUnityHooks() {
        this.SyncEventListeners();
        if ((UnityEngine.Object) null == (UnityEngine.Object) this.local_WhiteScreen_UnityEngine_GameObject || !this.m_RegisteredForEvents) {
            this.local_WhiteScreen_UnityEngine_GameObject = GameObject.Find("WhiteScreen");
        }
        if ((UnityEngine.Object) this.local_WhiteScreen_UnityEngine_GameObject_previous != (UnityEngine.Object) this.local_WhiteScreen_UnityEngine_GameObject || !this.m_RegisteredForEvents) {
            this.local_WhiteScreen_UnityEngine_GameObject_previous = this.local_WhiteScreen_UnityEngine_GameObject;
        }
    }

    /// <summary>
    /// Unlike SyncUnityHooks, this never calls GameObject.Find. It only updates the
    /// previous-reference record from whatever WhiteScreen reference is already held.
    /// </summary>
    private void RegisterForUnityHooks() {
        this.SyncEventListeners();
        if ((UnityEngine.Object) this.local_WhiteScreen_UnityEngine_GameObject_previous != (UnityEngine.Object) this.local_WhiteScreen_UnityEngine_GameObject || !this.m_RegisteredForEvents) {
            this.local_WhiteScreen_UnityEngine_GameObject_previous = this.local_WhiteScreen_UnityEngine_GameObject;
        }
    }

    private void SyncEventListeners() {
    }

    private void UnregisterEventListeners() {
    }

    /// <summary>
    /// Runs node 0's True entry, which writes its result into Target_0. The result goes into the
    /// interactable cache and onto the Play button, then Out is raised if the node reports Out.
    /// </summary>
    private void Relay_True_0() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_0.True(out logic_uScriptAct_SetBool_Target_0);
        this.property_interactable_Detox_ScriptEditor_Parameter_interactable_1 = logic_uScriptAct_SetBool_Target_0;
        this.property_interactable_Detox_ScriptEditor_Parameter_interactable_1_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_0.Out) {
            this.Relay_Connection_34();
        }
    }

    /// <summary>
    /// Same path as Relay_True_0 but through node 0's False entry; AfterPlay uses this to set the
    /// Play button's interactable flag.
    /// </summary>
    private void Relay_False_0() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_0.False(out logic_uScriptAct_SetBool_Target_0);
        this.property_interactable_Detox_ScriptEditor_Parameter_interactable_1 = logic_uScriptAct_SetBool_Target_0;
        this.property_interactable_Detox_ScriptEditor_Parameter_interactable_1_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_0.Out) {
            this.Relay_Connection_34();
        }
    }

    /// <summary>
    /// Node 2 drives the Delete button's active flag. It is reached from Play's IsLauncher and
    /// IsDefault branches.
    /// </summary>
    private void Relay_True_2() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_2.True(out logic_uScriptAct_SetBool_Target_2);
        this.property_active_Detox_ScriptEditor_Parameter_active_3 = logic_uScriptAct_SetBool_Target_2;
        this.property_active_Detox_ScriptEditor_Parameter_active_3_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_2.Out) {
            this.Relay_Connection_34();
        }
    }

    /// <summary>
    /// Reached from AfterLoad and Loading and from Play's IsPAKClient branch; otherwise the same as
    /// Relay_True_2.
    /// </summary>
    private void Relay_False_2() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_2.False(out logic_uScriptAct_SetBool_Target_2);
        this.property_active_Detox_ScriptEditor_Parameter_active_3 = logic_uScriptAct_SetBool_Target_2;
        this.property_active_Detox_ScriptEditor_Parameter_active_3_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_2.Out) {
            this.Relay_Connection_34();
        }
    }

    /// <summary>
    /// Sets the Download button's visibility from node 4's True output. It then raises Out when
    /// node 4 reports Out, and hides WaitControl through node 41 when node 4 reports SetTrue.
    /// </summary>
    private void Relay_True_4() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_4.True(out logic_uScriptAct_SetBool_Target_4);
        this.property_active_Detox_ScriptEditor_Parameter_active_5 = logic_uScriptAct_SetBool_Target_4;
        this.property_active_Detox_ScriptEditor_Parameter_active_5_Set_Refresh();
        // Both flags are read from the node before either follow-up runs, so the Out handlers
        // triggered first cannot change which branch runs next.
        bool flag = logic_uScriptAct_SetBool_uScriptAct_SetBool_4.Out;
        bool true0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_4.SetTrue;
        if (flag) {
            this.Relay_Connection_34();
        }
        if (true0) {
            this.Relay_False_41();
        }
    }

    /// <summary>
    /// Same as Relay_True_4 but through the False entry; Loading and Play use it for the Download
    /// button.
    /// </summary>
    private void Relay_False_4() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_4.False(out logic_uScriptAct_SetBool_Target_4);
        this.property_active_Detox_ScriptEditor_Parameter_active_5 = logic_uScriptAct_SetBool_Target_4;
        this.property_active_Detox_ScriptEditor_Parameter_active_5_Set_Refresh();
        bool flag = logic_uScriptAct_SetBool_uScriptAct_SetBool_4.Out;
        bool true0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_4.SetTrue;
        if (flag) {
            this.Relay_Connection_34();
        }
        if (true0) {
            this.Relay_False_41();
        }
    }

    /// <summary>
    /// Node 6 drives the Play button's GameObject active flag. It has the same Out-then-WaitControl
    /// follow-up as node 4.
    /// </summary>
    private void Relay_True_6() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_6.True(out logic_uScriptAct_SetBool_Target_6);
        this.property_active_Detox_ScriptEditor_Parameter_active_7 = logic_uScriptAct_SetBool_Target_6;
        this.property_active_Detox_ScriptEditor_Parameter_active_7_Set_Refresh();
        bool flag = logic_uScriptAct_SetBool_uScriptAct_SetBool_6.Out;
        bool true0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_6.SetTrue;
        if (flag) {
            this.Relay_Connection_34();
        }
        if (true0) {
            this.Relay_False_41();
        }
    }

    /// <summary>
    /// Used by AfterLoad, Loading and _Update; it can also hide WaitControl when node 6 reports
    /// SetTrue.
    /// </summary>
    private void Relay_False_6() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_6.False(out logic_uScriptAct_SetBool_Target_6);
        this.property_active_Detox_ScriptEditor_Parameter_active_7 = logic_uScriptAct_SetBool_Target_6;
        this.property_active_Detox_ScriptEditor_Parameter_active_7_Set_Refresh();
        bool flag = logic_uScriptAct_SetBool_uScriptAct_SetBool_6.Out;
        bool true0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_6.SetTrue;
        if (flag) {
            this.Relay_Connection_34();
        }
        if (true0) {
            this.Relay_False_41();
        }
    }

    /// <summary>
    /// Node 8 drives the progress image's visibility. Loading uses this True entry, so WaitControl
    /// may be hidden as a side effect when node 8 reports SetTrue.
    /// </summary>
    private void Relay_True_8() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_8.True(out logic_uScriptAct_SetBool_Target_8);
        this.property_active_Detox_ScriptEditor_Parameter_active_9 = logic_uScriptAct_SetBool_Target_8;
        this.property_active_Detox_ScriptEditor_Parameter_active_9_Set_Refresh();
        bool flag = logic_uScriptAct_SetBool_uScriptAct_SetBool_8.Out;
        bool true0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_8.SetTrue;
        if (flag) {
            this.Relay_Connection_34();
        }
        if (true0) {
            this.Relay_False_41();
        }
    }

    /// <summary>
    /// Used by AfterLoad and Play to drive the progress image's visibility from node 8's False
    /// output.
    /// </summary>
    private void Relay_False_8() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_8.False(out logic_uScriptAct_SetBool_Target_8);
        this.property_active_Detox_ScriptEditor_Parameter_active_9 = logic_uScriptAct_SetBool_Target_8;
        this.property_active_Detox_ScriptEditor_Parameter_active_9_Set_Refresh();
        bool flag = logic_uScriptAct_SetBool_uScriptAct_SetBool_8.Out;
        bool true0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_8.SetTrue;
        if (flag) {
            this.Relay_Connection_34();
        }
        if (true0) {
            this.Relay_False_41();
        }
    }

    private void Relay_Connection_10() {
    }

    private void Relay_Connection_11() {
    }

    private void Relay_Connection_12() {
    }

    private void Relay_Connection_13() {
    }

    private void Relay_Connection_14() {
    }

    private void Relay_Connection_15() {
    }

    /// <summary>
    /// Final stage of the number pipeline. It formats local_16 with the default standard format, an
    /// empty custom format and an empty culture string, stores the text in local_31, and continues
    /// to concatenation on Out.
    /// </summary>
    private void Relay_In_17() {
        this.logic_uScriptAct_FloatToString_Target_17 = this.local_16_System_Single;
        this.logic_uScriptAct_FloatToString_uScriptAct_FloatToString_17.In(logic_uScriptAct_FloatToString_Target_17, logic_uScriptAct_FloatToString_StandardFormat_17, logic_uScriptAct_FloatToString_CustomFormat_17, logic_uScriptAct_FloatToString_CustomCulture_17, out logic_uScriptAct_FloatToString_Result_17);
        this.local_31_System_String = logic_uScriptAct_FloatToString_Result_17;
        if (logic_uScriptAct_FloatToString_uScriptAct_FloatToString_17.Out) {
            this.Relay_In_30();
        }
    }

    /// <summary>
    /// First stage of the label pipeline: ProgressValue goes through multiply, then round, then
    /// format, then concatenate with "%", and the result is written to TextProgress.
    /// </summary>
    private void Relay_In_18() {
        // Copies ProgressValue into a new array so the node receives its own array, not the
        // caller's.
        List<float> floatList = new List<float>();
        floatList.AddRange((IEnumerable<float>) this.external_15);
        this.logic_uScriptAct_MultiplyFloat_A_18 = floatList.ToArray();
        // A is the copied ProgressValue and B is {100}. The float result becomes local_16, and the
        // int result is kept in its field without further use here.
        this.logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_18.In(logic_uScriptAct_MultiplyFloat_A_18, logic_uScriptAct_MultiplyFloat_B_18, out logic_uScriptAct_MultiplyFloat_FloatResult_18, out logic_uScriptAct_MultiplyFloat_IntResult_18);
        this.local_16_System_Single = logic_uScriptAct_MultiplyFloat_FloatResult_18;
        if (logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_18.Out) {
            this.Relay_In_19();
        }
    }

    /// <summary>
    /// Rounds local_16 in place. It is reached from both Relay_In_18 and Relay_In_33, so either
    /// path ends in a new label.
    /// </summary>
    private void Relay_In_19() {
        this.logic_uScriptAct_RoundFloat_Target_19 = this.local_16_System_Single;
        this.logic_uScriptAct_RoundFloat_uScriptAct_RoundFloat_19.In(logic_uScriptAct_RoundFloat_Target_19, out logic_uScriptAct_RoundFloat_FloatResult_19, out logic_uScriptAct_RoundFloat_IntResult_19);
        this.local_16_System_Single = logic_uScriptAct_RoundFloat_FloatResult_19;
        if (logic_uScriptAct_RoundFloat_uScriptAct_RoundFloat_19.Out) {
            this.Relay_In_17();
        }
    }

    private void Relay_Connection_21() {
    }

    private void Relay_Connection_23() {
    }

    private void Relay_Connection_24() {
    }

    private void Relay_Connection_25() {
    }

    private void Relay_Connection_26() {
    }

    /// <summary>
    /// Node 27 drives the Image.enabled flag on WhiteScreen. AfterPlay uses this True entry.
    /// </summary>
    private void Relay_True_27() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_27.True(out logic_uScriptAct_SetBool_Target_27);
        this.property_enabled_Detox_ScriptEditor_Parameter_enabled_29 = logic_uScriptAct_SetBool_Target_27;
        this.property_enabled_Detox_ScriptEditor_Parameter_enabled_29_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_27.Out) {
            this.Relay_Connection_34();
        }
    }

    /// <summary>
    /// Used by AfterLoad, Loading and Play to drive the WhiteScreen image from node 27's False
    /// output.
    /// </summary>
    private void Relay_False_27() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_27.False(out logic_uScriptAct_SetBool_Target_27);
        this.property_enabled_Detox_ScriptEditor_Parameter_enabled_29 = logic_uScriptAct_SetBool_Target_27;
        this.property_enabled_Detox_ScriptEditor_Parameter_enabled_29_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_27.Out) {
            this.Relay_Connection_34();
        }
    }

    /// <summary>
    /// Builds one-element operand lists: A holds the formatted number and B holds "%", joined with
    /// an empty separator. The result goes straight into TextProgress.
    /// </summary>
    private void Relay_In_30() {
        List<object> objectList1 = new List<object>();
        objectList1.Add((object) this.local_31_System_String);
        this.logic_uScriptAct_Concatenate_A_30 = objectList1.ToArray();
        List<object> objectList2 = new List<object>();
        objectList2.Add((object) this.local_32_System_String);
        this.logic_uScriptAct_Concatenate_B_30 = objectList2.ToArray();
        this.logic_uScriptAct_Concatenate_uScriptAct_Concatenate_30.In(logic_uScriptAct_Concatenate_A_30, logic_uScriptAct_Concatenate_B_30, logic_uScriptAct_Concatenate_Separator_30, out logic_uScriptAct_Concatenate_Result_30);
        this.property_text_Detox_ScriptEditor_Parameter_text_20 = logic_uScriptAct_Concatenate_Result_30;
        this.property_text_Detox_ScriptEditor_Parameter_text_20_Set_Refresh();
        if (logic_uScriptAct_Concatenate_uScriptAct_Concatenate_30.Out) {
            this.Relay_Connection_34();
        }
    }

    /// <summary>
    /// Feeds the constant 0 through the SetFloat node into local_16, then rounds, formats and
    /// writes the label, replacing whatever the ProgressValue path wrote.
    /// </summary>
    private void Relay_In_33() {
        this.logic_uScriptAct_SetFloat_uScriptAct_SetFloat_33.In(logic_uScriptAct_SetFloat_Value_33, out logic_uScriptAct_SetFloat_Target_33);
        this.local_16_System_Single = logic_uScriptAct_SetFloat_Target_33;
        if (logic_uScriptAct_SetFloat_uScriptAct_SetFloat_33.Out) {
            this.Relay_In_19();
        }
    }

    /// <summary>
    /// The shared exit of many relays. The null check means nothing happens when no handler is
    /// subscribed, and each call creates a new args object.
    /// </summary>
    private void Relay_Connection_34() {
        if (this.Out == null)
            return;
        this.Out((object) this, new uScriptGraph_LauncherUIState.LogicEventArgs());
    }

    private void Relay_Connection_35() {
    }

    private void Relay_True_37() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_37.True(out logic_uScriptAct_SetBool_Target_37);
        this.property_active_Detox_ScriptEditor_Parameter_active_36 = logic_uScriptAct_SetBool_Target_37;
        this.property_active_Detox_ScriptEditor_Parameter_active_36_Set_Refresh();
        bool flag = logic_uScriptAct_SetBool_uScriptAct_SetBool_37.Out;
        bool true0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_37.SetTrue;
        if (flag) {
            this.Relay_Connection_34();
        }
        if (true0) {
            this.Relay_False_41();
        }
    }

    private void Relay_False_37() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_37.False(out logic_uScriptAct_SetBool_Target_37);
        this.property_active_Detox_ScriptEditor_Parameter_active_36 = logic_uScriptAct_SetBool_Target_37;
        this.property_active_Detox_ScriptEditor_Parameter_active_36_Set_Refresh();
        bool flag = logic_uScriptAct_SetBool_uScriptAct_SetBool_37.Out;
        bool true0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_37.SetTrue;
        if (flag) {
            this.Relay_Connection_34();
        }
        if (true0) {
            this.Relay_False_41();
        }
    }

    private void Relay_Connection_38() {
    }

    /// <summary>
    /// Launcher and default modes both show the Delete button through node 2's True entry.
    /// </summary>
    private void Relay_IsLauncher_39() {
        this.Relay_True_2();
    }

    private void Relay_IsDefault_39() {
        this.Relay_True_2();
    }

    /// <summary>
    /// Only the PAK client mode hides the Delete button.
    /// </summary>
    private void Relay_IsPAKClient_39() {
        this.Relay_False_2();
    }

    /// <summary>
    /// Triggers the mode check; the result arrives only through the three event handlers subscribed
    /// in Awake.
    /// </summary>
    private void Relay_In_39() {
        this.logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_39.In();
    }

    private void Relay_Connection_40() {
    }

    /// <summary>
    /// Node 41 drives WaitControl's active flag. This True entry is reached only from WaitProgress.
    /// </summary>
    private void Relay_True_41() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_41.True(out logic_uScriptAct_SetBool_Target_41);
        this.property_active_Detox_ScriptEditor_Parameter_active_42 = logic_uScriptAct_SetBool_Target_41;
        this.property_active_Detox_ScriptEditor_Parameter_active_42_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_41.Out) {
            this.Relay_Connection_34();
        }
    }

    /// <summary>
    /// Reached from the visibility relays of nodes 4, 6, 8 and 37 when those nodes report SetTrue.
    /// </summary>
    private void Relay_False_41() {
        this.logic_uScriptAct_SetBool_uScriptAct_SetBool_41.False(out logic_uScriptAct_SetBool_Target_41);
        this.property_active_Detox_ScriptEditor_Parameter_active_42 = logic_uScriptAct_SetBool_Target_41;
        this.property_active_Detox_ScriptEditor_Parameter_active_42_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_41.Out) {
            this.Relay_Connection_34();
        }
    }

    private void Relay_Connection_43() {
    }

    /// <summary>
    /// Empty payload for Out; listeners learn only that the graph produced output, not which relay
    /// raised it.
    /// </summary>
    public class LogicEventArgs : EventArgs {}
}
