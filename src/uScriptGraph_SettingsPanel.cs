/*
 * Runs a graphics-quality settings panel made of four toggle buttons: Low, Middle, High and
 * Youtube. When the parent object's uScript_Global raises uScriptStart, the current quality is
 * read as a string and tested against "Low", "Middle", "High" and "Youtube" in that order, and a
 * match switches the matching toggle on. When a button raises ToggleOnCallback, the matching
 * QualitySettingsMatrix preset is applied, the current settings are saved, and "Launcher_scene" is
 * loaded, each step running only if the previous node reports Out. The *_previous fields and
 * m_RegisteredForEvents are shared by SyncUnityHooks, RegisterForUnityHooks,
 * UnregisterEventListeners and the Relay_True_* methods to keep event wiring in step with the
 * public button fields. SetParent must supply the owner object before Start, or the start event is
 * never hooked.
 */
using UnityEngine;


/// <summary>
/// The class keeps one instance of each graph node as a field, so node state lasts between calls.
/// Numeric suffixes tie each button's pieces together. Low uses events 2, comparison 15, toggle
/// action 3 and preset 48. Middle uses 6, 16, 11 and 50. High uses 7, 17, 13 and 52. Youtube uses
/// 19, 18, 21 and 54. When renaming or rewiring one button, keep all four of its suffixed members
/// consistent.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class uScriptGraph_SettingsPanel : uScriptLogic
{
    /// <summary>
    /// Only SetParent writes this field. SyncUnityHooks copies it into owner_Connection_1 and hooks
    /// uScript_Global there. While it is null, the start event stays unhooked, and neither the
    /// quality read nor the toggle setup ever runs.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until Start or OnEnable finishes, and false again after OnDisable. While it is false,
    /// every button sync block rewires its button even if the field has not changed, and
    /// RegisterForUnityHooks re-hooks the owner events. Once it is true, only a changed button
    /// field causes rewiring.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// The public button fields may be reassigned at run time. Each has a _previous twin that
    /// records which object currently carries this instance's handlers. A reference comparison
    /// between the two detects a change, so the old object can be unhooked before the new one is
    /// hooked.
    /// </summary>
    public UnityEngine.GameObject HighButton;
    /// <summary>
    /// Updated only inside the rewiring blocks, never directly from outside. Compare it with
    /// HighButton to tell whether the handlers sit on the current object.
    /// </summary>
    private UnityEngine.GameObject HighButton_previous;
    public UnityEngine.GameObject LowButton;
    private UnityEngine.GameObject LowButton_previous;
    public UnityEngine.GameObject MiddleButton;
    private UnityEngine.GameObject MiddleButton_previous;
    public UnityEngine.GameObject Youtube;
    private UnityEngine.GameObject Youtube_previous;
    // External variables
    
    private UnityEngine.GameObject owner_Connection_1 = null;
    /// <summary>
    /// Each toggle_N field is refilled from its button field just before its set-toggle action
    /// runs. The action therefore sees the button as it is at that moment, not the value it had at
    /// construction.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_uGUISetToggleState_toggle_3 = default(UnityEngine.GameObject);

    
    
    
    
    
    
    private UnityEngine.GameObject logic_uScriptAct_uGUISetToggleState_toggle_11 = default(UnityEngine.GameObject);

    
    
    
    
    
    
    private UnityEngine.GameObject logic_uScriptAct_uGUISetToggleState_toggle_13 = default(UnityEngine.GameObject);
    
    
    
    
    
    
    
    
    
    
    
    
    private UnityEngine.GameObject logic_uScriptAct_uGUISetToggleState_toggle_21 = default(UnityEngine.GameObject);
    /// <summary>
    /// Receives the out value of the quality read. Relay_In_44 copies it straight into
    /// local_14_System_String, which is the copy the comparisons actually use.
    /// </summary>
    private string logic_uScript_GetQuality_quality_44 = default(string);
    
    /// <summary>
    /// Written only in Relay_In_44 and read by Relay_In_15 through Relay_In_18. The comparisons
    /// therefore always see the quality read at the latest start event, not any quality change made
    /// afterwards by a button.
    /// </summary>
    private string local_14_System_String = string.Empty;
    
    //SECTION 2  
    
    // Actions
    
    
    uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_3 = new uScriptAct_uGUISetToggleState();
    bool logic_uScriptAct_uGUISetToggleState_Out_3 = true;
    
    
    
    
    
    
    uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_11 = new uScriptAct_uGUISetToggleState();
    bool logic_uScriptAct_uGUISetToggleState_Out_11 = true;
    
    
    
    
    
    
    uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_13 = new uScriptAct_uGUISetToggleState();
    bool logic_uScriptAct_uGUISetToggleState_Out_13 = true;
    
    
    /// <summary>
    /// The comparison chain starts here. Each node takes local_14_System_String as A and a fixed
    /// label as B: node 15 tests "Low", 16 tests "Middle", 17 tests "High" and 18 tests "Youtube".
    /// The relays call them in that order.
    /// </summary>
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_15 = new uScriptCon_CompareString();
    System.String logic_uScriptCon_CompareString_A_15 = string.Empty;
    /// <summary>
    /// The B labels must equal the strings the quality read can produce, or no toggle matches. If
    /// the read yields a label outside these four, the chain runs out at node 18 and every toggle
    /// keeps its current state.
    /// </summary>
    System.String logic_uScriptCon_CompareString_B_15 = (string)"Low";
    bool logic_uScriptCon_CompareString_Same_15 = true;
    bool logic_uScriptCon_CompareString_Different_15 = true;
    
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_16 = new uScriptCon_CompareString();
    System.String logic_uScriptCon_CompareString_A_16 = string.Empty;
    System.String logic_uScriptCon_CompareString_B_16 = (string)"Middle";
    bool logic_uScriptCon_CompareString_Same_16 = true;
    bool logic_uScriptCon_CompareString_Different_16 = true;
    
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_17 = new uScriptCon_CompareString();
    System.String logic_uScriptCon_CompareString_A_17 = string.Empty;
    System.String logic_uScriptCon_CompareString_B_17 = (string)"High";
    bool logic_uScriptCon_CompareString_Same_17 = true;
    bool logic_uScriptCon_CompareString_Different_17 = true;
    
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_18 = new uScriptCon_CompareString();
    System.String logic_uScriptCon_CompareString_A_18 = string.Empty;
    System.String logic_uScriptCon_CompareString_B_18 = (string)"Youtube";
    bool logic_uScriptCon_CompareString_Same_18 = true;
    bool logic_uScriptCon_CompareString_Different_18 = true;
    
    
    
    
    
    
    uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_21 = new uScriptAct_uGUISetToggleState();
    bool logic_uScriptAct_uGUISetToggleState_Out_21 = true;
    
    
    
    /// <summary>
    /// This load node is the end point of every button path. Relay_In_23 passes it the name,
    /// destroyOtherObjects and blockUntilLoaded fields below unchanged. Awake attaches its Loaded
    /// event and OnDestroy detaches it.
    /// </summary>
    uScriptAct_LoadLevel logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_23 = new uScriptAct_LoadLevel();
    /// <summary>
    /// The name is passed as written, so every successful quality change ends by loading this
    /// scene. Changing it changes where all four buttons lead.
    /// </summary>
    System.String logic_uScriptAct_LoadLevel_name_23 = (string)"Launcher_scene";
    /// <summary>
    /// destroyOtherObjects and blockUntilLoaded are both fixed at true and are never reassigned
    /// anywhere in this class.
    /// </summary>
    System.Boolean logic_uScriptAct_LoadLevel_destroyOtherObjects_23 = (bool)true;
    System.Boolean logic_uScriptAct_LoadLevel_blockUntilLoaded_23 = (bool)true;
    bool logic_uScriptAct_LoadLevel_Out_23 = true;
    
    
    
    
    
    /// <summary>
    /// Runs only from the start path. Its Out flag decides whether the comparison chain runs at
    /// all.
    /// </summary>
    uScript_GetQuality logic_uScript_GetQuality_uScript_GetQuality_44 = new uScript_GetQuality();
    bool logic_uScript_GetQuality_Out_44 = true;
    
    
    /// <summary>
    /// There are four preset setters, one per button: 48 applies Low, 50 applies Middle, 52 applies
    /// High and 54 applies Youtube. All four feed the same save node 56 and, through it, the same
    /// scene load.
    /// </summary>
    uScript_SetQuality logic_uScript_SetQuality_uScript_SetQuality_48 = new uScript_SetQuality();
    /// <summary>
    /// Each setter's preset is fixed by its field initialiser and never reassigned. To change what
    /// a button applies, change the matching initialiser.
    /// </summary>
    QualitySettingsMatrix.QualityPreset logic_uScript_SetQuality_quality_48 = QualitySettingsMatrix.QualityPreset.Low;
    bool logic_uScript_SetQuality_Out_48 = true;
    
    uScript_SetQuality logic_uScript_SetQuality_uScript_SetQuality_50 = new uScript_SetQuality();
    QualitySettingsMatrix.QualityPreset logic_uScript_SetQuality_quality_50 = QualitySettingsMatrix.QualityPreset.Middle;
    bool logic_uScript_SetQuality_Out_50 = true;
    
    uScript_SetQuality logic_uScript_SetQuality_uScript_SetQuality_52 = new uScript_SetQuality();
    QualitySettingsMatrix.QualityPreset logic_uScript_SetQuality_quality_52 = QualitySettingsMatrix.QualityPreset.High;
    bool logic_uScript_SetQuality_Out_52 = true;
    
    uScript_SetQuality logic_uScript_SetQuality_uScript_SetQuality_54 = new uScript_SetQuality();
    QualitySettingsMatrix.QualityPreset logic_uScript_SetQuality_quality_54 = QualitySettingsMatrix.QualityPreset.Youtube;
    bool logic_uScript_SetQuality_Out_54 = true;
    
    /// <summary>
    /// This save node is shared by all four preset paths. If its Out flag is false after In,
    /// Relay_In_56 does not load the scene.
    /// </summary>
    uScript_SaveCurrentQualitySettings logic_uScript_SaveCurrentQualitySettings_uScript_SaveCurrentQualitySettings_56 = new uScript_SaveCurrentQualitySettings();
    bool logic_uScript_SaveCurrentQualitySettings_Out_56 = true;
    

    
    /// <summary>
    /// Called from Start. For each of the four buttons it compares the public field with its
    /// _previous twin. On a change, or while m_RegisteredForEvents is false, it detaches the three
    /// toggle handlers from the old object, records the new one, and attaches the handlers to it.
    /// Finally it binds owner_Connection_1 to parentGameObject and hooks uScriptStart and
    /// uScriptLateStart on that object's uScript_Global.
    /// </summary>
    private void SyncUnityHooks()
    {
        // SyncEventListeners has an empty body, so this call changes nothing. The real wiring is
        // in the blocks below.
        SyncEventListeners();
        
        // Example: HighButton is reassigned from object A to object B after Start.
        // HighButton_previous is still A, so this block unhooks A, stores B and hooks B. If
        // nothing changed and the flag is true, the block is skipped, which keeps the handlers
        // from being attached twice.
        if((HighButton_previous != this.HighButton || m_RegisteredForEvents == false))
        {
            // Unhooking uses GetComponent only, never AddComponent. An object without the events
            // component has no handlers of ours to remove.
            if(null != HighButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null != component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleCallback -= Instance_ToggleCallback_7;
                }
            }
            
            
            // The twin is updated before hooking. Even when the new value is null, the record then
            // matches the field, and the block is not re-entered on later calls while the flag
            // stays true.
            HighButton_previous = this.HighButton;
            
            if(null != HighButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                // AddComponent supplies the events component on demand. A button object therefore
                // need not carry uScript_uGUIToggleButtonEvents beforehand to have its events
                // wired.
                if(null == component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                // The component is re-checked after AddComponent, and handlers are attached only
                // to a non-null one.
                if(null != component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                {
                    // The suffix 7 handlers belong to HighButton. Only ToggleOnCallback leads
                    // anywhere, because the relays behind the off and plain toggle callbacks have
                    // empty bodies.
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_7;
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_7;
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleCallback += Instance_ToggleCallback_7;
                }
            }
            
        }
        
        
        // Same rewiring for LowButton with the suffix 2 handlers. Turning this button on applies
        // the Low preset.
        if((LowButton_previous != this.LowButton || m_RegisteredForEvents == false))
        {
            if(null != LowButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null != component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleCallback -= Instance_ToggleCallback_2;
                }
            }
            
            
            // Recording LowButton here is what the next call compares against. Relay_True_3 and
            // Relay_False_3 read and write the same twin.
            LowButton_previous = this.LowButton;
            
            if(null != LowButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null == component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if(null != component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_2;
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_2;
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleCallback += Instance_ToggleCallback_2;
                }
            }
            
        }
        
        
        // Same rewiring for MiddleButton with the suffix 6 handlers. Turning it on applies the
        // Middle preset.
        if((MiddleButton_previous != this.MiddleButton || m_RegisteredForEvents == false))
        {
            if(null != MiddleButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null != component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleCallback -= Instance_ToggleCallback_6;
                }
            }
            
            
            MiddleButton_previous = this.MiddleButton;
            
            if(null != MiddleButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null == component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if(null != component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_6;
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_6;
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleCallback += Instance_ToggleCallback_6;
                }
            }
            
        }
        
        
        
        
        
        // Same rewiring for the Youtube button with the suffix 19 handlers. Turning it on applies
        // the Youtube preset.
        if((Youtube_previous != this.Youtube || m_RegisteredForEvents == false))
        {
            if(null != Youtube_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null != component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOnCallback -= Instance_ToggleOnCallback_19;
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOffCallback -= Instance_ToggleOffCallback_19;
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleCallback -= Instance_ToggleCallback_19;
                }
            }
            
            
            Youtube_previous = this.Youtube;
            
            if(null != Youtube_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null == component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if(null != component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOnCallback += Instance_ToggleOnCallback_19;
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOffCallback += Instance_ToggleOffCallback_19;
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleCallback += Instance_ToggleCallback_19;
                }
            }
            
        }
        
        
        
        
        
        
        
        // Owner hooking runs when no owner is bound yet or the flag is false. It reads
        // parentGameObject, so SetParent must run first. Otherwise owner_Connection_1 stays null,
        // nothing is hooked, and uScriptStart never reaches the quality check.
        if(null == owner_Connection_1 || m_RegisteredForEvents == false)
        {
            // The owner is rebound from parentGameObject each time this block runs. A parent set
            // by a later SetParent is picked up only when this block runs again.
            owner_Connection_1 = parentGameObject;
            if(null != owner_Connection_1)
            {
                uScript_Global component_uScript_Global_owner_Connection_1 = owner_Connection_1.GetComponent<uScript_Global>();
                if(null == component_uScript_Global_owner_Connection_1)
                {
                    component_uScript_Global_owner_Connection_1 = owner_Connection_1.AddComponent<uScript_Global>();
                }
                if(null != component_uScript_Global_owner_Connection_1)
                {
                    // uScriptStart leads to the quality read and the toggle setup.
                    // uScriptLateStart is also hooked, but its relay has an empty body.
                    component_uScript_Global_owner_Connection_1.uScriptStart += Instance_uScriptStart_0;
                    component_uScript_Global_owner_Connection_1.uScriptLateStart += Instance_uScriptLateStart_0;
                }
            }
        }
    }

    
    /// <summary>
    /// Called from OnEnable. The button blocks match SyncUnityHooks, but the owner step differs: it
    /// never assigns owner_Connection_1, and it hooks only when the flag is false and an owner is
    /// already bound. In Unity's usual Awake, OnEnable, Start order, the owner is still null here
    /// on the first enable, so Start does the hooking. After an OnDisable the existing owner is
    /// re-hooked here.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        
        // While the flag is false, as after OnDisable, every block runs even for unchanged
        // buttons. The leading unhook removes a copy still attached, because C# ignores removal of
        // a handler that is not attached. Each event then ends with a single copy, provided it had
        // at most one before.
        if((HighButton_previous != this.HighButton || m_RegisteredForEvents == false))
        {
            if(null != HighButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null != component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleCallback -= Instance_ToggleCallback_7;
                }
            }
            
            
            HighButton_previous = this.HighButton;
            
            if(null != HighButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null == component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if(null != component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_7;
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_7;
                    component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleCallback += Instance_ToggleCallback_7;
                }
            }
            
        }
        
        
        // Example: disable, then enable, with LowButton unchanged. The flag is false and
        // LowButton_previous equals LowButton. The unhook finds nothing, since OnDisable already
        // removed the handlers, and the three suffix 2 handlers are attached once.
        if((LowButton_previous != this.LowButton || m_RegisteredForEvents == false))
        {
            if(null != LowButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null != component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleCallback -= Instance_ToggleCallback_2;
                }
            }
            
            
            LowButton_previous = this.LowButton;
            
            if(null != LowButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null == component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if(null != component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_2;
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_2;
                    component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleCallback += Instance_ToggleCallback_2;
                }
            }
            
        }
        
        
        // Middle block, as in SyncUnityHooks. It must stay identical to that copy so both entry
        // points leave the same wiring.
        if((MiddleButton_previous != this.MiddleButton || m_RegisteredForEvents == false))
        {
            if(null != MiddleButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null != component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleCallback -= Instance_ToggleCallback_6;
                }
            }
            
            
            MiddleButton_previous = this.MiddleButton;
            
            if(null != MiddleButton_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null == component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if(null != component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_6;
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_6;
                    component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleCallback += Instance_ToggleCallback_6;
                }
            }
            
        }
        
        
        
        
        
        // Youtube block, kept identical to its copy in SyncUnityHooks for the same reason.
        if((Youtube_previous != this.Youtube || m_RegisteredForEvents == false))
        {
            if(null != Youtube_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null != component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOnCallback -= Instance_ToggleOnCallback_19;
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOffCallback -= Instance_ToggleOffCallback_19;
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleCallback -= Instance_ToggleCallback_19;
                }
            }
            
            
            Youtube_previous = this.Youtube;
            
            if(null != Youtube_previous)
            {
                uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if(null == component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if(null != component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                {
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOnCallback += Instance_ToggleOnCallback_19;
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOffCallback += Instance_ToggleOffCallback_19;
                    component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleCallback += Instance_ToggleCallback_19;
                }
            }
            
        }
        
        
        
        
        
        
        
        // Unlike SyncUnityHooks, this step leaves owner_Connection_1 as it is. With no owner bound
        // yet, the start events stay unhooked until Start runs SyncUnityHooks. The flag check
        // keeps an enable after Start from adding a second copy.
        if(false == m_RegisteredForEvents && null != owner_Connection_1)
        {
            uScript_Global component_uScript_Global_owner_Connection_1 = owner_Connection_1.GetComponent<uScript_Global>();
            if(null == component_uScript_Global_owner_Connection_1)
            {
                component_uScript_Global_owner_Connection_1 = owner_Connection_1.AddComponent<uScript_Global>();
            }
            if(null != component_uScript_Global_owner_Connection_1)
            {
                component_uScript_Global_owner_Connection_1.uScriptStart += Instance_uScriptStart_0;
                component_uScript_Global_owner_Connection_1.uScriptLateStart += Instance_uScriptLateStart_0;
            }
        }
    }
    /// <summary>
    /// This method has an empty body, so the calls from SyncUnityHooks, RegisterForUnityHooks and
    /// Update have no effect. Button rewiring happens only in the explicit blocks.
    /// </summary>
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Called from OnDisable. It detaches handlers from the objects currently in the public fields,
    /// not from the _previous twins. It uses GetComponent only, so it never adds a component to a
    /// button.
    /// </summary>
    void UnregisterEventListeners()
    {
        
        // The order here is Low, Middle, High, Youtube. A button is skipped when its field is null
        // or its object has no events component.
        if(null != LowButton)
        {
            uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_LowButton = LowButton.GetComponent<uScript_uGUIToggleButtonEvents>();
            if(null != component_uScript_uGUIToggleButtonEvents_LowButton)
            {
                component_uScript_uGUIToggleButtonEvents_LowButton.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                component_uScript_uGUIToggleButtonEvents_LowButton.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                component_uScript_uGUIToggleButtonEvents_LowButton.ToggleCallback -= Instance_ToggleCallback_2;
            }
        }
        
        if(null != MiddleButton)
        {
            uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_MiddleButton = MiddleButton.GetComponent<uScript_uGUIToggleButtonEvents>();
            if(null != component_uScript_uGUIToggleButtonEvents_MiddleButton)
            {
                component_uScript_uGUIToggleButtonEvents_MiddleButton.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                component_uScript_uGUIToggleButtonEvents_MiddleButton.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                component_uScript_uGUIToggleButtonEvents_MiddleButton.ToggleCallback -= Instance_ToggleCallback_6;
            }
        }
        
        if(null != HighButton)
        {
            uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_HighButton = HighButton.GetComponent<uScript_uGUIToggleButtonEvents>();
            if(null != component_uScript_uGUIToggleButtonEvents_HighButton)
            {
                component_uScript_uGUIToggleButtonEvents_HighButton.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                component_uScript_uGUIToggleButtonEvents_HighButton.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                component_uScript_uGUIToggleButtonEvents_HighButton.ToggleCallback -= Instance_ToggleCallback_7;
            }
        }
        
        if(null != Youtube)
        {
            uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_Youtube = Youtube.GetComponent<uScript_uGUIToggleButtonEvents>();
            if(null != component_uScript_uGUIToggleButtonEvents_Youtube)
            {
                component_uScript_uGUIToggleButtonEvents_Youtube.ToggleOnCallback -= Instance_ToggleOnCallback_19;
                component_uScript_uGUIToggleButtonEvents_Youtube.ToggleOffCallback -= Instance_ToggleOffCallback_19;
                component_uScript_uGUIToggleButtonEvents_Youtube.ToggleCallback -= Instance_ToggleCallback_19;
            }
        }
        
        
        
        
        
        // The owner events are detached, but owner_Connection_1 is kept. That lets
        // RegisterForUnityHooks re-hook the same owner on the next OnEnable without SetParent
        // being called again.
        if(null != owner_Connection_1)
        {
            uScript_Global component_uScript_Global_owner_Connection_1 = owner_Connection_1.GetComponent<uScript_Global>();
            if(null != component_uScript_Global_owner_Connection_1)
            {
                component_uScript_Global_owner_Connection_1.uScriptStart -= Instance_uScriptStart_0;
                component_uScript_Global_owner_Connection_1.uScriptLateStart -= Instance_uScriptLateStart_0;
            }
        }
    }

    
    //SECTION 3      
    
    public override void SetParent(GameObject g) 
    {
        // Stores the owner used for the start-event hookup and passes the same object to every
        // node instance, so all nodes share this graph's parent. Call this before Start.
        parentGameObject = g;
        
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_3.SetParent(g);
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_11.SetParent(g);
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_13.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_15.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_16.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_17.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_18.SetParent(g);
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_21.SetParent(g);
        logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_23.SetParent(g);
        logic_uScript_GetQuality_uScript_GetQuality_44.SetParent(g);
        logic_uScript_SetQuality_uScript_SetQuality_48.SetParent(g);
        logic_uScript_SetQuality_uScript_SetQuality_50.SetParent(g);
        logic_uScript_SetQuality_uScript_SetQuality_52.SetParent(g);
        logic_uScript_SetQuality_uScript_SetQuality_54.SetParent(g);
        logic_uScript_SaveCurrentQualitySettings_uScript_SaveCurrentQualitySettings_56.SetParent(g);
}
    /// <summary>
    /// Attaches the load node's Loaded event once per instance, and OnDestroy detaches it.
    /// Relay_Loaded_23 has an empty body, so a finished load triggers nothing further here.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_23.Loaded += uScriptAct_LoadLevel_Loaded_23;
    }
	/// <summary>
	/// The flag is set only after SyncUnityHooks returns, so the sync sees the flag's prior value.
	/// If no OnEnable came first, it is false and every button is rewired. After an OnEnable it is
	/// true, so only changed buttons and the still unbound owner are handled.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
        m_RegisteredForEvents = true;
	}
	
    /// <summary>
    /// Setting the flag after registration means later syncs treat the current wiring as done and
    /// act only on changed fields.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Clearing the flag makes the next RegisterForUnityHooks rewire every button and re-hook the
    /// owner, not just changed ones.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
	public void Update()
    {
        //we also sync event listeners in update just in case the user
        //overwrites the old objects with new objects etc..
        SyncEventListeners();
        // The load node gets its per-frame call here. Any state it keeps across frames advances
        // only while this Update is called.
        logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_23.Update();
    }
    
    /// <summary>
    /// Detaching here pairs with the attach in Awake. Otherwise the load node would keep a
    /// reference to this instance's handler.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_23.Loaded -= uScriptAct_LoadLevel_Loaded_23;
    }
    
    /// <summary>
    /// Event adapters. Each Instance_* method has the (object, EventArgs) shape the events take,
    /// drops the sender and arguments, and forwards to the Relay_* method with the same name and
    /// suffix.
    /// </summary>
    void Instance_uScriptStart_0(object o, System.EventArgs e)
    {
        Relay_uScriptStart_0();
    }
    
    void Instance_uScriptLateStart_0(object o, System.EventArgs e)
    {
        Relay_uScriptLateStart_0();
    }
    
    
    
    /// <summary>
    /// Low button adapters, suffix 2. They must match exactly the methods added and removed in the
    /// Low rewiring blocks, or the removal misses.
    /// </summary>
    void Instance_ToggleOnCallback_2(object o, System.EventArgs e)
    {
        Relay_ToggleOnCallback_2();
    }
    
    void Instance_ToggleOffCallback_2(object o, System.EventArgs e)
    {
        Relay_ToggleOffCallback_2();
    }
    
    void Instance_ToggleCallback_2(object o, System.EventArgs e)
    {
        Relay_ToggleCallback_2();
    }
    
    
    
    
    
    
    
    /// <summary>
    /// Middle button adapters, suffix 6.
    /// </summary>
    void Instance_ToggleOnCallback_6(object o, System.EventArgs e)
    {
        Relay_ToggleOnCallback_6();
    }
    
    void Instance_ToggleOffCallback_6(object o, System.EventArgs e)
    {
        Relay_ToggleOffCallback_6();
    }
    
    void Instance_ToggleCallback_6(object o, System.EventArgs e)
    {
        Relay_ToggleCallback_6();
    }
    
    
    
    /// <summary>
    /// High button adapters, suffix 7.
    /// </summary>
    void Instance_ToggleOnCallback_7(object o, System.EventArgs e)
    {
        Relay_ToggleOnCallback_7();
    }
    
    void Instance_ToggleOffCallback_7(object o, System.EventArgs e)
    {
        Relay_ToggleOffCallback_7();
    }
    
    void Instance_ToggleCallback_7(object o, System.EventArgs e)
    {
        Relay_ToggleCallback_7();
    }
    
    
    
    
    /// <summary>
    /// Youtube button adapters, suffix 19.
    /// </summary>
    void Instance_ToggleOnCallback_19(object o, System.EventArgs e)
    {
        Relay_ToggleOnCallback_19();
    }
    
    void Instance_ToggleOffCallback_19(object o, System.EventArgs e)
    {
        Relay_ToggleOffCallback_19();
    }
    
    void Instance_ToggleCallback_19(object o, System.EventArgs e)
    {
        Relay_ToggleCallback_19();
    }
    
    
    
    
    
    
    /// <summary>
    /// Adapter for the load node's Loaded event, attached in Awake.
    /// </summary>
    void uScriptAct_LoadLevel_Loaded_23(object o, System.EventArgs e)
    {
        Relay_Loaded_23();
    }
    

    
    //SECTION 4
    
    void Relay_uScriptStart_0()
    {
        {
            // Start path. The quality read and the whole comparison chain run again on every
            // uScriptStart raise, not just the first.
            Relay_In_44();
        }
    }
    
    /// <summary>
    /// Hooked to uScriptLateStart, but this body does nothing.
    /// </summary>
    void Relay_uScriptLateStart_0()
    {
        {
        }
    }
    
    /// <summary>
    /// Turning the Low toggle on starts the Low path: apply the preset, save, then load the scene.
    /// </summary>
    void Relay_ToggleOnCallback_2()
    {
        {
            Relay_In_48();
        }
    }
    
    /// <summary>
    /// Turning a toggle off or plain toggling does nothing for this button, and the same holds for
    /// the other three buttons.
    /// </summary>
    void Relay_ToggleOffCallback_2()
    {
        {
        }
    }
    
    void Relay_ToggleCallback_2()
    {
        {
        }
    }
    
    /// <summary>
    /// Reached when the quality read matches "Low". It first runs the LowButton rewiring block, so
    /// the handlers sit on the current LowButton. Then it hands that object to set-toggle action 3
    /// with True.
    /// </summary>
    void Relay_True_3()
    {
        {
            
            // Doing the rewiring here, before the state change, makes sure the object being
            // switched on is the one carrying this instance's toggle handlers.
            if((LowButton_previous != this.LowButton || m_RegisteredForEvents == false))
            {
                if(null != LowButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null != component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleCallback -= Instance_ToggleCallback_2;
                    }
                }
                
                
                LowButton_previous = this.LowButton;
                
                if(null != LowButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null == component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                    }
                    if(null != component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_2;
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_2;
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleCallback += Instance_ToggleCallback_2;
                    }
                }
                
            }
            
            // LowButton is read fresh here, and a null value is passed to the action as it is.
            logic_uScriptAct_uGUISetToggleState_toggle_3 = LowButton;
            logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_3.True(logic_uScriptAct_uGUISetToggleState_toggle_3);
            }
    }
    
    void Relay_False_3()
    {
        {
            
            if((LowButton_previous != this.LowButton || m_RegisteredForEvents == false))
            {
                if(null != LowButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null != component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleCallback -= Instance_ToggleCallback_2;
                    }
                }
                
                
                LowButton_previous = this.LowButton;
                
                if(null != LowButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null == component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous = LowButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                    }
                    if(null != component_uScript_uGUIToggleButtonEvents_LowButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_2;
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_2;
                        component_uScript_uGUIToggleButtonEvents_LowButton_previous.ToggleCallback += Instance_ToggleCallback_2;
                    }
                }
                
            }
            
            logic_uScriptAct_uGUISetToggleState_toggle_3 = LowButton;
            logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_3.False(logic_uScriptAct_uGUISetToggleState_toggle_3);
            }
    }
    
    /// <summary>
    /// Turning the Middle toggle on runs the Middle preset path.
    /// </summary>
    void Relay_ToggleOnCallback_6()
    {
        {
            Relay_In_50();
        }
    }
    
    void Relay_ToggleOffCallback_6()
    {
        {
        }
    }
    
    void Relay_ToggleCallback_6()
    {
        {
        }
    }
    
    /// <summary>
    /// Turning the High toggle on runs the High preset path.
    /// </summary>
    void Relay_ToggleOnCallback_7()
    {
        {
            Relay_In_52();
        }
    }
    
    void Relay_ToggleOffCallback_7()
    {
        {
        }
    }
    
    void Relay_ToggleCallback_7()
    {
        {
        }
    }
    
    /// <summary>
    /// Reached when the read matches "Middle". It rewires MiddleButton if needed, then sets it on
    /// through action 11.
    /// </summary>
    void Relay_True_11()
    {
        {
            
            if((MiddleButton_previous != this.MiddleButton || m_RegisteredForEvents == false))
            {
                if(null != MiddleButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null != component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleCallback -= Instance_ToggleCallback_6;
                    }
                }
                
                
                MiddleButton_previous = this.MiddleButton;
                
                if(null != MiddleButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null == component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                    }
                    if(null != component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_6;
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_6;
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleCallback += Instance_ToggleCallback_6;
                    }
                }
                
            }
            
            // The current MiddleButton is read at this point, so a reassignment made since Start
            // is respected.
            logic_uScriptAct_uGUISetToggleState_toggle_11 = MiddleButton;
            logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_11.True(logic_uScriptAct_uGUISetToggleState_toggle_11);
            }
    }
    
    void Relay_False_11()
    {
        {
            
            if((MiddleButton_previous != this.MiddleButton || m_RegisteredForEvents == false))
            {
                if(null != MiddleButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null != component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleCallback -= Instance_ToggleCallback_6;
                    }
                }
                
                
                MiddleButton_previous = this.MiddleButton;
                
                if(null != MiddleButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null == component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous = MiddleButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                    }
                    if(null != component_uScript_uGUIToggleButtonEvents_MiddleButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_6;
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_6;
                        component_uScript_uGUIToggleButtonEvents_MiddleButton_previous.ToggleCallback += Instance_ToggleCallback_6;
                    }
                }
                
            }
            
            logic_uScriptAct_uGUISetToggleState_toggle_11 = MiddleButton;
            logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_11.False(logic_uScriptAct_uGUISetToggleState_toggle_11);
            }
    }
    
    /// <summary>
    /// Reached when the read matches "High". It rewires HighButton if needed, then sets it on
    /// through action 13.
    /// </summary>
    void Relay_True_13()
    {
        {
            
            if((HighButton_previous != this.HighButton || m_RegisteredForEvents == false))
            {
                if(null != HighButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null != component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleCallback -= Instance_ToggleCallback_7;
                    }
                }
                
                
                HighButton_previous = this.HighButton;
                
                if(null != HighButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null == component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                    }
                    if(null != component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_7;
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_7;
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleCallback += Instance_ToggleCallback_7;
                    }
                }
                
            }
            
            // The current HighButton is read here, like the other toggle inputs.
            logic_uScriptAct_uGUISetToggleState_toggle_13 = HighButton;
            logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_13.True(logic_uScriptAct_uGUISetToggleState_toggle_13);
            }
    }
    
    void Relay_False_13()
    {
        {
            
            if((HighButton_previous != this.HighButton || m_RegisteredForEvents == false))
            {
                if(null != HighButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null != component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleCallback -= Instance_ToggleCallback_7;
                    }
                }
                
                
                HighButton_previous = this.HighButton;
                
                if(null != HighButton_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null == component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous = HighButton_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                    }
                    if(null != component_uScript_uGUIToggleButtonEvents_HighButton_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOnCallback += Instance_ToggleOnCallback_7;
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleOffCallback += Instance_ToggleOffCallback_7;
                        component_uScript_uGUIToggleButtonEvents_HighButton_previous.ToggleCallback += Instance_ToggleCallback_7;
                    }
                }
                
            }
            
            logic_uScriptAct_uGUISetToggleState_toggle_13 = HighButton;
            logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_13.False(logic_uScriptAct_uGUISetToggleState_toggle_13);
            }
    }
    
    /// <summary>
    /// First comparison, against "Low". Same and Different are both read after In and checked
    /// separately: Same switches the Low toggle on, and Different passes control to the "Middle"
    /// test.
    /// </summary>
    void Relay_In_15()
    {
        // A is refreshed from the shared string on every run, so it always holds the latest read.
        logic_uScriptCon_CompareString_A_15 = local_14_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_15.In(logic_uScriptCon_CompareString_A_15, logic_uScriptCon_CompareString_B_15);
        // uScriptCon_CompareString.Same True output will go to output link: 15
        bool test_15 = logic_uScriptCon_CompareString_uScriptCon_CompareString_15.Same;
        // uScriptCon_CompareString.Different False output will go to output link: 15
        bool not_test_15 = logic_uScriptCon_CompareString_uScriptCon_CompareString_15.Different;
        // Example: with a read of "High", node 15 reports Different and node 16 reports Different.
        // Node 17 reports Same, so Relay_True_13 switches the High toggle on, and node 18 is
        // reached only if node 17 also reports Different.
        if (test_15) 
        {
            Relay_True_3();
        }
        if (not_test_15) 
        {
            Relay_In_16();
        }
    }
    
    /// <summary>
    /// Second comparison, against "Middle". A match switches the Middle toggle on, and a mismatch
    /// moves on to "High".
    /// </summary>
    void Relay_In_16()
    {
        logic_uScriptCon_CompareString_A_16 = local_14_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_16.In(logic_uScriptCon_CompareString_A_16, logic_uScriptCon_CompareString_B_16);
        // uScriptCon_CompareString.Same True output will go to output link: 16
        bool test_16 = logic_uScriptCon_CompareString_uScriptCon_CompareString_16.Same;
        // uScriptCon_CompareString.Different False output will go to output link: 16
        bool not_test_16 = logic_uScriptCon_CompareString_uScriptCon_CompareString_16.Different;
        if (test_16) 
        {
            Relay_True_11();
        }
        if (not_test_16) 
        {
            Relay_In_17();
        }
    }
    
    /// <summary>
    /// Third comparison, against "High". A match switches the High toggle on, and a mismatch moves
    /// on to "Youtube".
    /// </summary>
    void Relay_In_17()
    {
        logic_uScriptCon_CompareString_A_17 = local_14_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_17.In(logic_uScriptCon_CompareString_A_17, logic_uScriptCon_CompareString_B_17);
        // uScriptCon_CompareString.Same True output will go to output link: 17
        bool test_17 = logic_uScriptCon_CompareString_uScriptCon_CompareString_17.Same;
        // uScriptCon_CompareString.Different False output will go to output link: 17
        bool not_test_17 = logic_uScriptCon_CompareString_uScriptCon_CompareString_17.Different;
        if (test_17) 
        {
            Relay_True_13();
        }
        if (not_test_17) 
        {
            Relay_In_18();
        }
    }
    
    /// <summary>
    /// Last comparison, against "Youtube". It has no Different branch, so a read matching none of
    /// the four labels ends here with no toggle changed.
    /// </summary>
    void Relay_In_18()
    {
        logic_uScriptCon_CompareString_A_18 = local_14_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_18.In(logic_uScriptCon_CompareString_A_18, logic_uScriptCon_CompareString_B_18);
        // uScriptCon_CompareString.Same True output will go to output link: 18
        bool test_18 = logic_uScriptCon_CompareString_uScriptCon_CompareString_18.Same;
        // Only the Same output is followed, into Relay_True_21 for the Youtube toggle.
        if (test_18) 
        {
            Relay_True_21();
        }
    }
    
    /// <summary>
    /// Turning the Youtube toggle on runs the Youtube preset path.
    /// </summary>
    void Relay_ToggleOnCallback_19()
    {
        {
            Relay_In_54();
        }
    }
    
    void Relay_ToggleOffCallback_19()
    {
        {
        }
    }
    
    void Relay_ToggleCallback_19()
    {
        {
        }
    }
    
    /// <summary>
    /// Reached when the read matches "Youtube". It rewires the Youtube button if needed, then sets
    /// it on through action 21.
    /// </summary>
    void Relay_True_21()
    {
        {
            
            if((Youtube_previous != this.Youtube || m_RegisteredForEvents == false))
            {
                if(null != Youtube_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null != component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOnCallback -= Instance_ToggleOnCallback_19;
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOffCallback -= Instance_ToggleOffCallback_19;
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleCallback -= Instance_ToggleCallback_19;
                    }
                }
                
                
                Youtube_previous = this.Youtube;
                
                if(null != Youtube_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null == component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                    }
                    if(null != component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOnCallback += Instance_ToggleOnCallback_19;
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOffCallback += Instance_ToggleOffCallback_19;
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleCallback += Instance_ToggleCallback_19;
                    }
                }
                
            }
            
            // The current Youtube field is read here, so the action gets whichever object is
            // assigned now.
            logic_uScriptAct_uGUISetToggleState_toggle_21 = Youtube;
            logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_21.True(logic_uScriptAct_uGUISetToggleState_toggle_21);
            }
    }
    
    void Relay_False_21()
    {
        {
            
            if((Youtube_previous != this.Youtube || m_RegisteredForEvents == false))
            {
                if(null != Youtube_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null != component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOnCallback -= Instance_ToggleOnCallback_19;
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOffCallback -= Instance_ToggleOffCallback_19;
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleCallback -= Instance_ToggleCallback_19;
                    }
                }
                
                
                Youtube_previous = this.Youtube;
                
                if(null != Youtube_previous)
                {
                    uScript_uGUIToggleButtonEvents component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                    if(null == component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous = Youtube_previous.AddComponent<uScript_uGUIToggleButtonEvents>();
                    }
                    if(null != component_uScript_uGUIToggleButtonEvents_Youtube_previous)
                    {
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOnCallback += Instance_ToggleOnCallback_19;
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleOffCallback += Instance_ToggleOffCallback_19;
                        component_uScript_uGUIToggleButtonEvents_Youtube_previous.ToggleCallback += Instance_ToggleCallback_19;
                    }
                }
                
            }
            
            logic_uScriptAct_uGUISetToggleState_toggle_21 = Youtube;
            logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_21.False(logic_uScriptAct_uGUISetToggleState_toggle_21);
            }
    }
    
    /// <summary>
    /// Nothing runs when the scene load completes.
    /// </summary>
    void Relay_Loaded_23()
    {
        {
        }
    }
    
    /// <summary>
    /// Final step of every button path. It loads "Launcher_scene" with destroyOtherObjects and
    /// blockUntilLoaded both true, as set in the field initialisers.
    /// </summary>
    void Relay_In_23()
    {
        {
            logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_23.In(logic_uScriptAct_LoadLevel_name_23, logic_uScriptAct_LoadLevel_destroyOtherObjects_23, logic_uScriptAct_LoadLevel_blockUntilLoaded_23);
        }
    }
    
    /// <summary>
    /// Reads the quality through the out parameter and copies it to local_14_System_String before
    /// checking Out. The shared string is therefore updated even when Out is false and the
    /// comparisons are skipped.
    /// </summary>
    void Relay_In_44()
    {
        {
            logic_uScript_GetQuality_uScript_GetQuality_44.In(out logic_uScript_GetQuality_quality_44);
            // The comparisons read this field, not the out variable, so this copy must happen
            // before Relay_In_15 runs.
            local_14_System_String = logic_uScript_GetQuality_quality_44;
            // uScript_GetQuality.Out  output will go to:
            bool test_44 = logic_uScript_GetQuality_uScript_GetQuality_44.Out;
            if (test_44) 
            {
                Relay_In_15();
            }
        }
    }
    
    /// <summary>
    /// Low path: apply preset Low, then go on to save only if the setter reports Out.
    /// </summary>
    void Relay_In_48()
    {
        {
            logic_uScript_SetQuality_uScript_SetQuality_48.In(logic_uScript_SetQuality_quality_48);
            // uScript_SetQuality.Out  output will go to:
            bool test_48 = logic_uScript_SetQuality_uScript_SetQuality_48.Out;
            if (test_48) 
            {
                Relay_In_56();
            }
        }
    }
    
    /// <summary>
    /// Middle path: apply preset Middle, then save only if Out is set.
    /// </summary>
    void Relay_In_50()
    {
        {
            logic_uScript_SetQuality_uScript_SetQuality_50.In(logic_uScript_SetQuality_quality_50);
            // uScript_SetQuality.Out  output will go to:
            bool test_50 = logic_uScript_SetQuality_uScript_SetQuality_50.Out;
            if (test_50) 
            {
                Relay_In_56();
            }
        }
    }
    
    /// <summary>
    /// High path: apply preset High, then save only if Out is set.
    /// </summary>
    void Relay_In_52()
    {
        {
            logic_uScript_SetQuality_uScript_SetQuality_52.In(logic_uScript_SetQuality_quality_52);
            // uScript_SetQuality.Out  output will go to:
            bool test_52 = logic_uScript_SetQuality_uScript_SetQuality_52.Out;
            if (test_52) 
            {
                Relay_In_56();
            }
        }
    }
    
    /// <summary>
    /// Youtube path: apply preset Youtube, then save only if Out is set.
    /// </summary>
    void Relay_In_54()
    {
        {
            logic_uScript_SetQuality_uScript_SetQuality_54.In(logic_uScript_SetQuality_quality_54);
            // uScript_SetQuality.Out  output will go to:
            bool test_54 = logic_uScript_SetQuality_uScript_SetQuality_54.Out;
            if (test_54) 
            {
                Relay_In_56();
            }
        }
    }
    
    /// <summary>
    /// Shared by all four preset paths, so every button change saves and then loads the scene.
    /// Example: High turned on goes Instance_ToggleOnCallback_7, Relay_ToggleOnCallback_7,
    /// Relay_In_52 (apply High), here (save), then Relay_In_23 (load "Launcher_scene").
    /// </summary>
    void Relay_In_56()
    {
        {
            logic_uScript_SaveCurrentQualitySettings_uScript_SaveCurrentQualitySettings_56.In();
            // uScript_SaveCurrentQualitySettings.Out  output will go to:
            bool test_56 = logic_uScript_SaveCurrentQualitySettings_uScript_SaveCurrentQualitySettings_56.Out;
            // The load runs only after the save node reports Out, so settings are saved before the
            // scene changes.
            if (test_56) 
            {
                Relay_In_23();
            }
        }
    }

}
