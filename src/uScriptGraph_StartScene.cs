using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Each logic node is a field instance, and each of its inputs and outputs has its own field
/// carrying the node's numeric suffix. A Relay_ method copies values into those fields, calls the
/// node, copies results into shared local_ fields and then calls the next Relay_ method. Because
/// all of this lives in fields, values persist between frames, and the polled delays, fades and
/// loads depend on that.
/// </summary>
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class uScriptGraph_StartScene : uScriptLogic
{

    /// <summary>
    /// Receives the object passed to SetParent, which also forwards that object to every node
    /// instance so that they all share one parent.
    /// </summary>
    private UnityEngine.GameObject parentGameObject = null;
    private uScript_GUI thisScriptsOnGuiListener = null;

    /// <summary>
    /// Screen width as a float. Relay_In_3 writes it, and Relay_In_6 uses it as the divisor of the
    /// scale factor.
    /// </summary>
    private System.Single local_4_System_Single = (float)0;
    /// <summary>
    /// Screen height as a float. Relay_In_3 writes it, and Relay_In_8 multiplies it by 1.777778.
    /// </summary>
    private System.Single local_5_System_Single = (float)0;
    /// <summary>
    /// Holds the horizontal scale factor in two stages. Relay_In_8 first writes height × 1.777778
    /// here, and Relay_In_6 then divides that value by the width in place. For a 1920×1080 screen
    /// this is 1080 × 1.777778 ≈ 1920.0, then 1920.0 / 1920 ≈ 1.0. For 1280×1024 it is ≈ 1820.44,
    /// then ≈ 1.42, which stretches the images on X.
    /// </summary>
    private System.Single local_7_System_Single = (float)0;
    /// <summary>
    /// Current fade value, shared by both interpolation nodes. Whichever fade was driven last
    /// decides the alpha that Relay_In_49 or Relay_In_50 applies to the current image.
    /// </summary>
    private System.Single local_Alpha_System_Single = (float)0;
    /// <summary>
    /// Length of ImageList, set by Relay_In_31. Relay_In_40 compares it with zero to decide whether
    /// the image loop runs, and Relay_In_35 compares it with the counter to detect the last image.
    /// </summary>
    private System.Int32 local_BackgroundListSize_System_Int32 = (int)0;

    /// <summary>
    /// Outputs of the screen-size node. Relay_In_3 receives all six, but only the two float sizes
    /// are copied on into local_4 and local_5.
    /// </summary>
    System.Int32 logic_uScriptAct_GetScreenSize_ScreenWidth_3 = (System.Int32)0;
    System.Int32 logic_uScriptAct_GetScreenSize_ScreenHeight_3 = (System.Int32)0;
    float logic_uScriptAct_GetScreenSize_fScreenWidth_3 = (float)0;
    float logic_uScriptAct_GetScreenSize_fScreenHeight_3 = (float)0;
    UnityEngine.Rect logic_uScriptAct_GetScreenSize_ScreenRect_3 = new Rect( );
    UnityEngine.Vector2 logic_uScriptAct_GetScreenSize_ScreenCenter_3 = Vector2.zero;
    /// <summary>
    /// Division inputs and outputs. A receives local_7 (the product from Relay_In_8) and B the
    /// screen width. Only FloatResult is copied back into local_7, replacing the product with the
    /// quotient.
    /// </summary>
    System.Single logic_uScriptAct_DivideFloat_A_6 = (float)0;
    System.Single logic_uScriptAct_DivideFloat_B_6 = (float)0;
    System.Single logic_uScriptAct_DivideFloat_FloatResult_6 = (float)0;
    System.Int32 logic_uScriptAct_DivideFloat_IntResult_6 = (int)0;
    /// <summary>
    /// Multiplication results. Only FloatResult is kept, and it becomes the dividend in Relay_In_6.
    /// </summary>
    float logic_uScriptAct_MultiplyFloat_FloatResult_8 = (float)0;
    System.Int32 logic_uScriptAct_MultiplyFloat_IntResult_8 = (int)0;
    /// <summary>
    /// Hold time for delay node 9, reloaded from the public Delay field by each Relay_ method that
    /// touches the node. Unlike the four single-frame delays declared further down, SingleFrame_9
    /// stays false.
    /// </summary>
    float logic_uScriptAct_Delay_Duration_9 = (float)0;
    bool logic_uScriptAct_Delay_SingleFrame_9 = (bool)false;
    /// <summary>
    /// Polling flag for delay 9. Relay_In_9 sets it true, and Update keeps calling
    /// Relay_DrivenDelay_9 until the node's DrivenDelay() result writes false into it.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_9 = (bool)false;
    /// <summary>
    /// Inputs of fade node 11, which runs from startValue_11 (0) to endValue_11 (1, set further
    /// down) over Fade seconds with LoopType none. Relay_Begin_11 and Relay_Driven_11 copy its
    /// current value into local_Alpha.
    /// </summary>
    float logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_11 = (float)0;
    float logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 = (float)0;
    uScript_Lerper.LoopType logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_11 = uScript_Lerper.LoopType.none;
    float logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_11 = (float)0;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_11 = (bool)false;
    System.Single logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 = (System.Single)0;
    /// <summary>
    /// Polling flag for the fade-in. Begin, Stop and Resume set it true. After that, each frame
    /// Relay_Driven_11 overwrites it with the node's Driven() result, so polling ends when that
    /// call returns false.
    /// </summary>
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = (bool)false;
    /// <summary>
    /// Inputs of fade node 12, which mirrors node 11 in reverse. It runs from startValue_12 (1, set
    /// further down) to endValue_12 (0) over the same Fade seconds and writes into the same
    /// local_Alpha.
    /// </summary>
    float logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_12 = (float)0;
    float logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 = (float)0;
    uScript_Lerper.LoopType logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_12 = uScript_Lerper.LoopType.none;
    float logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_12 = (float)0;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_12 = (bool)false;
    System.Single logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 = (System.Single)0;
    /// <summary>
    /// Polling flag for the fade-out. It is handled exactly like Driven_11, but through
    /// Relay_Driven_12.
    /// </summary>
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = (bool)false;
    /// <summary>
    /// Number of images started so far. Only Relay_In_33 writes it, adding 1 just before an image
    /// is scaled and faded in. After each fade-in, Relay_In_35 compares it with
    /// local_BackgroundListSize. Below the size means hold the image and fade it out; equal means
    /// move on to the slider.
    /// </summary>
    System.Int32 local_Counter_System_Int32 = (int)0;
    /// <summary>
    /// Scale that Relay_In_19 applies to each image. It starts as (1,1,1), which is what images get
    /// when AspectRatio is false. When AspectRatio is true, Relay_In_20 replaces it with (local_7,
    /// 1, 1), so only the X axis changes.
    /// </summary>
    UnityEngine.Vector3 local_21_UnityEngine_Vector3 = new Vector3( 1.0f, 1.0f, 1.0f );
    /// <summary>
    /// Scene-load progress from node 13. Each write to it is followed by a copy into the slider
    /// value, so the slider tracks the load.
    /// </summary>
    System.Single logic_uScriptAct_LoadScene_progress_13 = (System.Single)0;
    /// <summary>
    /// Polling flag for the scene load. Relay_Load_13 sets it, and Update calls
    /// Relay_UpdateProgress_13 until the node's UpdateProgress result turns it false.
    /// </summary>
    bool logic_uScriptAct_LoadScene_UpdateProgress_13 = (bool)false;
    /// <summary>
    /// Image the loop is handling now. Relay_In_23 stores the object the for-each node returns.
    /// Relay_In_19, Relay_In_49 and Relay_In_50 act on whatever is stored here at the moment they
    /// run.
    /// </summary>
    UnityEngine.GameObject local_Image_UnityEngine_GameObject = default(UnityEngine.GameObject);
    /// <summary>
    /// Last seen value of local_Image. Each place that reads local_Image first copies it here when
    /// the two differ or when events are not yet registered.
    /// </summary>
    UnityEngine.GameObject local_Image_UnityEngine_GameObject_previous = null;
    /// <summary>
    /// Loading slider. If it is left unassigned, SyncUnityHooks looks it up by the object name
    /// SliderLoading. The graph activates it after the last image and drives its UI Slider value
    /// from scene-load progress. If it is null when Relay_In_47 runs, the chain stops there and no
    /// scene or bundle load begins.
    /// </summary>
    public UnityEngine.GameObject Slider = default(UnityEngine.GameObject);
    /// <summary>
    /// Last seen Slider, refreshed in the same way as the image's _previous field.
    /// </summary>
    UnityEngine.GameObject Slider_previous = null;
    /// <summary>
    /// Staging value for the slider. Callers assign the new progress here and then call its
    /// Set_Refresh method, which pushes it into the Slider's UI Slider component.
    /// </summary>
    System.Single property_value_Detox_ScriptEditor_Parameter_value_15 = (float)0;
    float logic_uScriptAct_SetColorAlpha_Alpha_17 = (float)0;
    bool logic_uScriptAct_SetColorAlpha_Use8bitRange_17 = (bool)false;
    UnityEngine.Color logic_uScriptAct_SetColorAlpha_TargetColor_17 = new Color(0,0,0,0);
    /// <summary>
    /// Targets for the scale node. Relay_In_19 rebuilds this as a one-element array holding the
    /// current image.
    /// </summary>
    UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectScale_Target_19 = new UnityEngine.GameObject[] {};
    UnityEngine.Vector3 logic_uScriptAct_SetGameObjectScale_Scale_19 = new Vector3(0.0f,0.0f,0.0f);
    /// <summary>
    /// Components for node 20. X is overwritten with local_7 before every call, while Y and Z keep
    /// their initial value of 1, so the output is (local_7, 1, 1).
    /// </summary>
    float logic_uScriptAct_SetComponentsVector3_X_20 = (float)0;
    float logic_uScriptAct_SetComponentsVector3_Y_20 = (float)1;
    float logic_uScriptAct_SetComponentsVector3_Z_20 = (float)1;
    UnityEngine.Vector3 logic_uScriptAct_SetComponentsVector3_OutputVector3_20 = new Vector3(0.0f,0.0f,0.0f);
    /// <summary>
    /// Outputs of the for-each node: the object for this step, which is copied into local_Image,
    /// and its position in the list.
    /// </summary>
    UnityEngine.GameObject logic_uScriptAct_ForEachListGameObject_go_23 = default(UnityEngine.GameObject);
    System.Int32 logic_uScriptAct_ForEachListGameObject_currentIndex_23 = (int)0;
    float logic_uScriptAct_SetColorAlpha_Alpha_25 = (float)0;
    bool logic_uScriptAct_SetColorAlpha_Use8bitRange_25 = (bool)false;
    UnityEngine.Color logic_uScriptAct_SetColorAlpha_TargetColor_25 = new Color(0,0,0,0);
    /// <summary>
    /// SetBool output. It is copied into the slider's active staging field, which is then pushed to
    /// the Slider object.
    /// </summary>
    bool logic_uScriptAct_SetBool_Target_29 = (bool)false;
    bool property_active_Detox_ScriptEditor_Parameter_active_28 = (bool)false;
    UnityEngine.Color property_color_Detox_ScriptEditor_Parameter_color_16 = Color.black;
    UnityEngine.Color property_color_Detox_ScriptEditor_Parameter_color_26 = Color.black;
    /// <summary>
    /// ImageList length reported by node 31, copied into local_BackgroundListSize.
    /// </summary>
    System.Int32 logic_uScriptAct_GetListSizeGameObject_ListSize_31 = (int)0;
    /// <summary>
    /// B_35 is reloaded from local_BackgroundListSize in Relay_In_35. B_40 is never assigned after
    /// this initializer, so Relay_In_40 always compares the list size against 0.
    /// </summary>
    int logic_uScriptCon_CompareInt_B_35 = (int)0;
    int logic_uScriptCon_CompareInt_B_40 = (int)0;
    /// <summary>
    /// Delays 41, 42, 43 and 46 all have duration 0 and SingleFrame true, and nothing reassigns
    /// them. Nodes 43 and 46 pace the start of the sequence before the screen is measured. Nodes 41
    /// and 42 pace the step between activating the slider and querying the launcher mode.
    /// </summary>
    float logic_uScriptAct_Delay_Duration_41 = (float)0;
    bool logic_uScriptAct_Delay_SingleFrame_41 = (bool)true;
    bool logic_uScriptAct_Delay_DrivenDelay_41 = (bool)false;
    float logic_uScriptAct_Delay_Duration_42 = (float)0;
    bool logic_uScriptAct_Delay_SingleFrame_42 = (bool)true;
    bool logic_uScriptAct_Delay_DrivenDelay_42 = (bool)false;
    float logic_uScriptAct_Delay_Duration_43 = (float)0;
    bool logic_uScriptAct_Delay_SingleFrame_43 = (bool)true;
    bool logic_uScriptAct_Delay_DrivenDelay_43 = (bool)false;
    /// <summary>
    /// Input for the AspectRatio test, copied from the public AspectRatio field by Relay_In_44.
    /// </summary>
    bool logic_uScriptCon_CompareBool_Bool_44 = (bool)false;
    float logic_uScriptAct_Delay_Duration_46 = (float)0;
    bool logic_uScriptAct_Delay_SingleFrame_46 = (bool)true;
    bool logic_uScriptAct_Delay_DrivenDelay_46 = (bool)false;
    /// <summary>
    /// Target and alpha for the fade-in alpha setter. Relay_In_49 fills them from local_Image and
    /// local_Alpha each time the fade-in reports progress.
    /// </summary>
    UnityEngine.GameObject logic_uScriptAct_uGUISetColorAlpha_element_49 = default(UnityEngine.GameObject);
    System.Single logic_uScriptAct_uGUISetColorAlpha_alpha_49 = (float)0;
    /// <summary>
    /// The same pair for the fade-out alpha setter, filled by Relay_In_50.
    /// </summary>
    UnityEngine.GameObject logic_uScriptAct_uGUISetColorAlpha_element_50 = default(UnityEngine.GameObject);
    System.Single logic_uScriptAct_uGUISetColorAlpha_alpha_50 = (float)0;
    /// <summary>
    /// Bundle path produced by the path-conversion node. It is copied into local_56, which feeds
    /// both the URL lookup and the bundle load.
    /// </summary>
    System.String logic_uScriptAct_ConvertPath_pathOut_53 = "";
    bool logic_uScriptAct_GetURLFromPath_Out_55 = (bool)true;
    /// <summary>
    /// Outputs of the bundle-load node. The loaded bundle and its progress land here, while the
    /// step on to the scene load comes from the node's Complete event.
    /// </summary>
    float logic_uScriptAct_LoadAssetBundle_progress_52 = (float)0;
    UnityEngine.AssetBundle logic_uScriptAct_LoadAssetBundle_assetBundle_52 = null;
    bool logic_uScriptAct_LoadAssetBundle_UpdateProgress_52 = (bool)false;
    /// <summary>
    /// URL built by Relay_In_55 from the converted path. Relay_Load_52 and Relay_UpdateProgress_52
    /// pass it to the bundle loader as its url argument.
    /// </summary>
    System.String local_51_System_String = "";
    System.String logic_uScriptAct_GetURLFromPath_url_55 = "";
    /// <summary>
    /// Converted bundle path from Relay_In_53. It feeds Relay_In_55 to build the URL and is also
    /// passed to the loader as its path argument.
    /// </summary>
    System.String local_56_System_String = "";
    /// <summary>
    /// Operand that Relay_In_57 compares with MainAssetBundlePath. No shown code assigns it after
    /// this initializer.
    /// </summary>
    System.String local_IsNullString_System_String = "";
    System.String logic_uScriptCon_CompareString_A_57 = "";
    /// <summary>
    /// uScript master object whose uScript_Global component raises the start events.
    /// SyncEventListeners fills it from uScript_MasterComponent.LatestMaster and keeps it once it
    /// is set, even if a newer master appears.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_Instance_0 = null;
    /// <summary>
    /// True once OnEnable or Start has run, and false again after OnDisable. While it is false,
    /// SyncEventListeners fetches the master and subscribes again, and every _previous field is
    /// refreshed. Once it is true, the per-frame sync in Update skips subscribing, which stops
    /// handlers being added again every frame.
    /// </summary>
    bool m_RegisteredForEvents = false;

    /// <summary>
    /// Node instances are created once with the graph and reused for its whole life. Stateful nodes
    /// such as the delays, interpolators and the for-each therefore keep their progress between
    /// calls.
    /// </summary>
    uScriptAct_GetScreenSize logic_uScriptAct_GetScreenSize_uScriptAct_GetScreenSize_3 = new uScriptAct_GetScreenSize( );
    /// <summary>
    /// Output flags like this one start true, but each Relay_ method overwrites its flag from the
    /// node before testing it. The initial value therefore never steers control.
    /// </summary>
    bool logic_uScriptAct_GetScreenSize_Out_3 = true;
    uScriptAct_DivideFloat logic_uScriptAct_DivideFloat_uScriptAct_DivideFloat_6 = new uScriptAct_DivideFloat( );
    bool logic_uScriptAct_DivideFloat_Out_6 = true;
    uScriptAct_MultiplyFloat logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8 = new uScriptAct_MultiplyFloat( );
    System.Single[] logic_uScriptAct_MultiplyFloat_A_8 = new System.Single[] {};
    /// <summary>
    /// Second factor for the multiplication, a single fixed value. Relay_In_8 pairs it with the
    /// screen height in A, so the product is height × 1.777778.
    /// </summary>
    System.Single[] logic_uScriptAct_MultiplyFloat_B_8 = new System.Single[] { (float)1.777778 };
    bool logic_uScriptAct_MultiplyFloat_Out_8 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
    bool logic_uScriptAct_Delay_Immediate_9 = true;
    bool logic_uScriptAct_Delay_AfterDelay_9 = true;
    bool logic_uScriptAct_Delay_Stopped_9 = true;
    uScriptAct_InterpolateFloatLinearSmooth logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11 = new uScriptAct_InterpolateFloatLinearSmooth( );
    /// <summary>
    /// Fade-in target: the image's alpha rises to 1.
    /// </summary>
    float logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_11 = (float)1;
    int logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_11 = (int)-1;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Started_11 = true;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_11 = true;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 = true;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 = true;
    uScriptAct_InterpolateFloatLinearSmooth logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12 = new uScriptAct_InterpolateFloatLinearSmooth( );
    /// <summary>
    /// Fade-out starting point: the image's alpha falls from 1 toward endValue_12 (0).
    /// </summary>
    float logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_12 = (float)1;
    int logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_12 = (int)-1;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Started_12 = true;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_12 = true;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 = true;
    bool logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 = true;
    uScriptAct_LoadScene logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13 = new uScriptAct_LoadScene( );
    /// <summary>
    /// Level index 1, passed to the scene loader together with Level_Name.
    /// </summary>
    int logic_uScriptAct_LoadScene_levelIndex_13 = (int)1;
    System.String logic_uScriptAct_LoadScene_levelName_13 = "";
    uScriptAct_SetColorAlpha logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_17 = new uScriptAct_SetColorAlpha( );
    UnityEngine.Color logic_uScriptAct_SetColorAlpha_Value_17 = Color.black;
    bool logic_uScriptAct_SetColorAlpha_Out_17 = true;
    uScriptAct_SetGameObjectScale logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_19 = new uScriptAct_SetGameObjectScale( );
    bool logic_uScriptAct_SetGameObjectScale_Out_19 = true;
    uScriptAct_SetComponentsVector3 logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_20 = new uScriptAct_SetComponentsVector3( );
    bool logic_uScriptAct_SetComponentsVector3_Out_20 = true;
    uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_23 = new uScriptAct_ForEachListGameObject( );
    /// <summary>
    /// Working copy of ImageList for the for-each node. Relay_In_23 rebuilds it from ImageList on
    /// every call, so changes to ImageList are seen at the next step.
    /// </summary>
    UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_23 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_ForEachListGameObject_Immediate_23 = true;
    bool logic_uScriptAct_ForEachListGameObject_Done_23 = true;
    bool logic_uScriptAct_ForEachListGameObject_Iteration_23 = true;
    uScriptAct_SetColorAlpha logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_25 = new uScriptAct_SetColorAlpha( );
    UnityEngine.Color logic_uScriptAct_SetColorAlpha_Value_25 = Color.black;
    bool logic_uScriptAct_SetColorAlpha_Out_25 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_29 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_29 = true;
    bool logic_uScriptAct_SetBool_SetTrue_29 = true;
    bool logic_uScriptAct_SetBool_SetFalse_29 = true;
    uScriptAct_GetListSizeGameObject logic_uScriptAct_GetListSizeGameObject_uScriptAct_GetListSizeGameObject_31 = new uScriptAct_GetListSizeGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_GetListSizeGameObject_List_31 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_GetListSizeGameObject_Out_31 = true;
    uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_33 = new uScriptAct_AddInt( );
    System.Int32[] logic_uScriptAct_AddInt_A_33 = new System.Int32[] {};
    /// <summary>
    /// Constant addend of 1. Relay_In_33 sums [local_Counter] with [1], giving the counter plus 1.
    /// </summary>
    System.Int32[] logic_uScriptAct_AddInt_B_33 = new System.Int32[] { (int)1 };
    System.Int32 logic_uScriptAct_AddInt_IntResult_33 = (int)0;
    System.Single logic_uScriptAct_AddInt_FloatResult_33 = (float)0;
    bool logic_uScriptAct_AddInt_Out_33 = true;
    int logic_uScriptCon_CompareInt_A_35 = (int)0;
    uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_35 = new uScriptCon_CompareInt( );
    bool logic_uScriptCon_CompareInt_GreaterThan_35 = true;
    bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_35 = true;
    bool logic_uScriptCon_CompareInt_EqualTo_35 = true;
    bool logic_uScriptCon_CompareInt_NotEqualTo_35 = true;
    bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_35 = true;
    bool logic_uScriptCon_CompareInt_LessThan_35 = true;
    int logic_uScriptCon_CompareInt_A_40 = (int)0;
    uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_40 = new uScriptCon_CompareInt( );
    bool logic_uScriptCon_CompareInt_GreaterThan_40 = true;
    bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_40 = true;
    bool logic_uScriptCon_CompareInt_EqualTo_40 = true;
    bool logic_uScriptCon_CompareInt_NotEqualTo_40 = true;
    bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_40 = true;
    bool logic_uScriptCon_CompareInt_LessThan_40 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_41 = new uScriptAct_Delay( );
    bool logic_uScriptAct_Delay_Immediate_41 = true;
    bool logic_uScriptAct_Delay_AfterDelay_41 = true;
    bool logic_uScriptAct_Delay_Stopped_41 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_42 = new uScriptAct_Delay( );
    bool logic_uScriptAct_Delay_Immediate_42 = true;
    bool logic_uScriptAct_Delay_AfterDelay_42 = true;
    bool logic_uScriptAct_Delay_Stopped_42 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_43 = new uScriptAct_Delay( );
    bool logic_uScriptAct_Delay_Immediate_43 = true;
    bool logic_uScriptAct_Delay_AfterDelay_43 = true;
    bool logic_uScriptAct_Delay_Stopped_43 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_44 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_True_44 = true;
    bool logic_uScriptCon_CompareBool_False_44 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_46 = new uScriptAct_Delay( );
    bool logic_uScriptAct_Delay_Immediate_46 = true;
    bool logic_uScriptAct_Delay_AfterDelay_46 = true;
    bool logic_uScriptAct_Delay_Stopped_46 = true;
    /// <summary>
    /// Array holding just the Slider, built by Relay_In_47 for the null test.
    /// </summary>
    UnityEngine.GameObject[] logic_uScriptCon_IsNull_Target_47 = new UnityEngine.GameObject[] {};
    uScriptCon_IsNull logic_uScriptCon_IsNull_uScriptCon_IsNull_47 = new uScriptCon_IsNull( );
    bool logic_uScriptCon_IsNull_IsNull_47 = true;
    bool logic_uScriptCon_IsNull_IsNotNull_47 = true;
    uScriptAct_uGUISetColorAlpha logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_49 = new uScriptAct_uGUISetColorAlpha( );
    bool logic_uScriptAct_uGUISetColorAlpha_Out_49 = true;
    uScriptAct_uGUISetColorAlpha logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_50 = new uScriptAct_uGUISetColorAlpha( );
    bool logic_uScriptAct_uGUISetColorAlpha_Out_50 = true;
    uScriptAct_LoadAssetBundle logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52 = new uScriptAct_LoadAssetBundle( );
    System.String logic_uScriptAct_LoadAssetBundle_url_52 = "";
    System.String logic_uScriptAct_LoadAssetBundle_path_52 = "";
    /// <summary>
    /// managed flag passed to the bundle loader on every Load call. Nothing changes it.
    /// </summary>
    bool logic_uScriptAct_LoadAssetBundle_managed_52 = true;
    uScriptAct_ConvertPath logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_53 = new uScriptAct_ConvertPath( );
    System.String logic_uScriptAct_ConvertPath_pathIn_53 = "";
    bool logic_uScriptAct_ConvertPath_Out_53 = true;
    uScriptAct_GetURLFromPath logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_55 = new uScriptAct_GetURLFromPath( );
    System.String logic_uScriptAct_GetURLFromPath_path_55 = "";
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_57 = new uScriptCon_CompareString( );
    System.String logic_uScriptCon_CompareString_B_57 = "";
    bool logic_uScriptCon_CompareString_Same_57 = true;
    bool logic_uScriptCon_CompareString_Different_57 = true;
    /// <summary>
    /// Launcher-mode node. Its result arrives through the IsLauncher, IsDefault and IsPAKClient
    /// events wired in Awake, not through an output field.
    /// </summary>
    uScriptAct_GetLauncherMode logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60 = new uScriptAct_GetLauncherMode( );
    bool logic_uScriptAct_GetLauncherMode_Out_60 = true;

    System.Single property_value_Detox_ScriptEditor_Parameter_value_15_Get_Refresh( )
   {
      UnityEngine.UI.Slider UnityEngine_UI_Slider_Instance = Slider.GetComponent< UnityEngine.UI.Slider >( );
      if( (UnityEngine.Object)null != (UnityEngine.Object)UnityEngine_UI_Slider_Instance )
      {
         return UnityEngine_UI_Slider_Instance.value;
      }
      return 0;
   }
   
   /// <summary>
   /// Pushes the staged slider value into the Slider's UI Slider component, and does nothing if
   /// that component is missing. It reads the Slider field directly. Its callers run only after
   /// Relay_In_47 has found Slider not null.
   /// </summary>
   void property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh( )
   {
      UnityEngine.UI.Slider UnityEngine_UI_Slider_Instance = Slider.GetComponent< UnityEngine.UI.Slider >( );
      if( (UnityEngine.Object)null != (UnityEngine.Object)UnityEngine_UI_Slider_Instance )
      {
         UnityEngine_UI_Slider_Instance.value = property_value_Detox_ScriptEditor_Parameter_value_15;
      }
   }
   
   UnityEngine.Color property_color_Detox_ScriptEditor_Parameter_color_16_Get_Refresh( )
   {
      UnityEngine.UI.Image UnityEngine_UI_Image_Instance = local_Image_UnityEngine_GameObject.GetComponent< UnityEngine.UI.Image >( );
      if( (UnityEngine.Object)null != (UnityEngine.Object)UnityEngine_UI_Image_Instance )
      {
         return UnityEngine_UI_Image_Instance.color;
      }
      return Color.black;
   }
   
   void property_color_Detox_ScriptEditor_Parameter_color_16_Set_Refresh( )
   {
      UnityEngine.UI.Image UnityEngine_UI_Image_Instance = local_Image_UnityEngine_GameObject.GetComponent< UnityEngine.UI.Image >( );
      if( (UnityEngine.Object)null != (UnityEngine.Object)UnityEngine_UI_Image_Instance )
      {
         UnityEngine_UI_Image_Instance.color = property_color_Detox_ScriptEditor_Parameter_color_16;
      }
   }
   
   UnityEngine.Color property_color_Detox_ScriptEditor_Parameter_color_26_Get_Refresh( )
   {
      UnityEngine.UI.Image UnityEngine_UI_Image_Instance = local_Image_UnityEngine_GameObject.GetComponent< UnityEngine.UI.Image >( );
      if( (UnityEngine.Object)null != (UnityEngine.Object)UnityEngine_UI_Image_Instance )
      {
         return UnityEngine_UI_Image_Instance.color;
      }
      return Color.black;
   }
   
   void property_color_Detox_ScriptEditor_Parameter_color_26_Set_Refresh( )
   {
      UnityEngine.UI.Image UnityEngine_UI_Image_Instance = local_Image_UnityEngine_GameObject.GetComponent< UnityEngine.UI.Image >( );
      if( (UnityEngine.Object)null != (UnityEngine.Object)UnityEngine_UI_Image_Instance )
      {
         UnityEngine_UI_Image_Instance.color = property_color_Detox_ScriptEditor_Parameter_color_26;
      }
   }
   
   System.Boolean property_active_Detox_ScriptEditor_Parameter_active_28_Get_Refresh( )
   {
      UnityEngine.GameObject go = Slider;
      if( (UnityEngine.Object)null != (UnityEngine.Object)go )
      {
         return go.active;
      }
      return false;
   }
   
   /// <summary>
   /// Applies the staged active flag to the Slider with SetActive. It is skipped when Slider is
   /// null.
   /// </summary>
   void property_active_Detox_ScriptEditor_Parameter_active_28_Set_Refresh( )
   {
      UnityEngine.GameObject go = Slider;
      if( (UnityEngine.Object)null != (UnityEngine.Object)go )
      {
         go.SetActive(property_active_Detox_ScriptEditor_Parameter_active_28);
      }
   }

   /// <summary>
   /// Called from Start. It checks the event subscription again, finds the slider by name if needed
   /// and brings the _previous fields up to date. Start then marks the graph as registered.
   /// </summary>
   void SyncUnityHooks( )
   {
      SyncEventListeners( );
      
      // If OnEnable has already run, the flag is true here, so the name lookup happens only when
      // Slider is still null. GameObject.Find returns null when no active object has that name,
      // which leaves Slider null.
      if( (UnityEngine.Object)null == (UnityEngine.Object)Slider || m_RegisteredForEvents == false )
      {
         Slider = GameObject.Find( "SliderLoading" );
      }
      
      if( Slider_previous != Slider || m_RegisteredForEvents == false )
      {
         Slider_previous = Slider;
      }
      
      if( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
      {
         local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
      }


   }
   
   /// <summary>
   /// Called from OnEnable. It does the same work as SyncUnityHooks except the slider lookup, so
   /// re-enabling the graph subscribes to the master's events again without searching for the
   /// slider.
   /// </summary>
   void RegisterForUnityHooks( )
   {
      SyncEventListeners( );
      
      if( Slider_previous != Slider || m_RegisteredForEvents == false )
      {
         Slider_previous = Slider;
      }
      
      if( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
      {
         local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
      }
   }
   
   /// <summary>
   /// Subscribes this graph to the master's start events. Update calls it every frame, so if no
   /// master existed when the graph was enabled, the subscription is made on the first frame in
   /// which one exists.
   /// </summary>
   void SyncEventListeners( )
   {
      {
         // Runs when no master is held yet or the graph is not registered. Once a master is held
         // and the flag is set, the call does nothing, which matters because Update calls it every
         // frame.
         if( (UnityEngine.Object)null == (UnityEngine.Object)event_UnityEngine_GameObject_Instance_0 || m_RegisteredForEvents == false )
         {
             event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;

             if( (UnityEngine.Object)null != (UnityEngine.Object)event_UnityEngine_GameObject_Instance_0 )
             {
                 uScript_Global proxy = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
                 
                 // A master without a uScript_Global component gets one added, so that there is an
                 // event source to subscribe to.
                 if( (UnityEngine.Object)null == (UnityEngine.Object)proxy )
                 {
                     proxy = event_UnityEngine_GameObject_Instance_0.AddComponent< uScript_Global >();
                 }
                 
                 if( (UnityEngine.Object)null != (UnityEngine.Object)proxy )
                 {
                     // Both handlers are added here, and UnregisterEventListeners removes the same
                     // pair. The registration flag keeps this block from adding them twice while
                     // the graph is registered.
                     proxy.uScriptStart += new uScript_Global.uScriptEventHandler( Instance_uScriptStart_0 );
                     proxy.uScriptLateStart += new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_0 );
                 }
             }
         }
      }
   }
   
   /// <summary>
   /// Removes the start handlers from the held master. The master reference itself is kept, so with
   /// the flag cleared by OnDisable, the next sync subscribes again on the same object.
   /// </summary>
   void UnregisterEventListeners( )
   {
      if( (UnityEngine.Object)null != (UnityEngine.Object)event_UnityEngine_GameObject_Instance_0 )
      {
          uScript_Global component = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
         
          if( (UnityEngine.Object)null != (UnityEngine.Object)component )
          {
             // Removing a newly created delegate works because C# delegate equality compares the
             // target object and the method, not the delegate instance.
             component.uScriptStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptStart_0 );
             component.uScriptLateStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_0 );
          }
      }
   }
   
   /// <summary>
   /// Hands the parent object to the graph and to each node instance in turn. A node added to the
   /// graph needs its own SetParent call here as well.
   /// </summary>
   public override void SetParent( GameObject g )
   {
      parentGameObject = g;

      logic_uScriptAct_GetScreenSize_uScriptAct_GetScreenSize_3.SetParent(g);
      logic_uScriptAct_DivideFloat_uScriptAct_DivideFloat_6.SetParent(g);
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.SetParent(g);
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.SetParent(g);
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.SetParent(g);
      logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_17.SetParent(g);
      logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_19.SetParent(g);
      logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_20.SetParent(g);
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_23.SetParent(g);
      logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_25.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_29.SetParent(g);
      logic_uScriptAct_GetListSizeGameObject_uScriptAct_GetListSizeGameObject_31.SetParent(g);
      logic_uScriptAct_AddInt_uScriptAct_AddInt_33.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_35.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_40.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_41.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_42.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_43.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_44.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_46.SetParent(g);
      logic_uScriptCon_IsNull_uScriptCon_IsNull_47.SetParent(g);
      logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_49.SetParent(g);
      logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_50.SetParent(g);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52.SetParent(g);
      logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_53.SetParent(g);
      logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_55.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_57.SetParent(g);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60.SetParent(g);
   }


   /// <summary>
   /// When true, images are stretched on X by the factor computed from the screen size. When false,
   /// they are scaled to (1,1,1). The factor is computed in both cases.
   /// </summary>
   public bool AspectRatio = true;
   /// <summary>
   /// Seconds each image stays fully visible before its fade-out. The last image is not faded out,
   /// so this delay never holds it.
   /// </summary>
   public float Delay = (float)2;
   /// <summary>
   /// Seconds for each fade in and each fade out. The value is passed to the interpolators when a
   /// fade begins.
   /// </summary>
   public float Fade = (float)1.5;
   /// <summary>
   /// Images shown one after another in array order. An empty array makes Relay_In_40 skip the
   /// image loop and go straight to the slider.
   /// </summary>
   public UnityEngine.GameObject[] ImageList = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Scene name passed to the scene loader together with level index 1.
   /// </summary>
   public System.String Level_Name = "";
   /// <summary>
   /// Asset bundle path. In launcher and PAK-client modes, a value matching local_IsNullString
   /// loads the scene directly. Any other value is converted and turned into a URL, and the bundle
   /// is loaded before the scene.
   /// </summary>
   public System.String MainAssetBundlePath = "";

   /// <summary>
   /// Subscribes to the events raised by the scene loader, the bundle loader and the launcher-mode
   /// node. OnDestroy removes the same set, so each handler added here has a matching removal.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Progress += new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadScene_Progress_13 );
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Complete += new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadScene_Complete_13 );
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52.Progress += new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadAssetBundle_Progress_52 );
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52.Complete += new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadAssetBundle_Complete_52 );
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52.Error += new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadAssetBundle_Error_52 );
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60.IsLauncher += new System.EventHandler( uScriptAct_GetLauncherMode_IsLauncher_60 );
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60.IsDefault += new System.EventHandler( uScriptAct_GetLauncherMode_IsDefault_60 );
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60.IsPAKClient += new System.EventHandler( uScriptAct_GetLauncherMode_IsPAKClient_60 );

   }
   
   /// <summary>
   /// The flag is set only after the sync, so SyncUnityHooks sees the unregistered state when
   /// nothing has registered yet.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks( );
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Subscribes again on every enable. The flag set afterwards stops SyncEventListeners from
   /// subscribing again on later frames.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks( );
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Drops the start handlers and clears the flag, so the next OnEnable or per-frame sync
   /// subscribes again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners( );
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// Drives each long-running node. After keeping the subscription in step, every flag raised by a
   /// Relay_ method makes its polling method run this frame. A polling method overwrites its own
   /// flag with the node's return value, so polling for that node ends as soon as the node returns
   /// false.
   /// </summary>
   public void Update()
   {
      SyncEventListeners( );
      
      if( logic_uScriptAct_Delay_DrivenDelay_9 == true )
      {
         Relay_DrivenDelay_9( );
      }
      
      if( logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 == true )
      {
         Relay_Driven_11( );
      }
      
      if( logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 == true )
      {
         Relay_Driven_12( );
      }
      
      if( logic_uScriptAct_LoadScene_UpdateProgress_13 == true )
      {
         Relay_UpdateProgress_13( );
      }
      
      if( logic_uScriptAct_Delay_DrivenDelay_41 == true )
      {
         Relay_DrivenDelay_41( );
      }
      
      if( logic_uScriptAct_Delay_DrivenDelay_42 == true )
      {
         Relay_DrivenDelay_42( );
      }
      
      if( logic_uScriptAct_Delay_DrivenDelay_43 == true )
      {
         Relay_DrivenDelay_43( );
      }
      
      if( logic_uScriptAct_Delay_DrivenDelay_46 == true )
      {
         Relay_DrivenDelay_46( );
      }
      
      if( logic_uScriptAct_LoadAssetBundle_UpdateProgress_52 == true )
      {
         Relay_UpdateProgress_52( );
      }
   }
   
   /// <summary>
   /// Removes the node event handlers added in Awake, leaving the node instances without references
   /// back to this graph.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Progress -= new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadScene_Progress_13 );
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Complete -= new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadScene_Complete_13 );
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52.Progress -= new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadAssetBundle_Progress_52 );
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52.Complete -= new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadAssetBundle_Complete_52 );
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52.Error -= new System.Action<System.Object, System.EventArgs>( uScriptAct_LoadAssetBundle_Error_52 );
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60.IsLauncher -= new System.EventHandler( uScriptAct_GetLauncherMode_IsLauncher_60 );
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60.IsDefault -= new System.EventHandler( uScriptAct_GetLauncherMode_IsDefault_60 );
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60.IsPAKClient -= new System.EventHandler( uScriptAct_GetLauncherMode_IsPAKClient_60 );

   }
   
   /// <summary>
   /// Start event from the master's uScript_Global, which begins the whole sequence.
   /// </summary>
   void Instance_uScriptStart_0(System.Object o, System.EventArgs e)
   {
      Relay_uScriptStart_0( );
   }
   
   void Instance_uScriptLateStart_0(System.Object o, System.EventArgs e)
   {
      Relay_uScriptLateStart_0( );
   }
   
   /// <summary>
   /// Scene-load progress event. It copies the loader's latest progress into the slider, the same
   /// work the UpdateProgress polling does, so the slider moves on both paths.
   /// </summary>
   void uScriptAct_LoadScene_Progress_13( System.Object o , System.EventArgs e)
   {
      property_value_Detox_ScriptEditor_Parameter_value_15 = logic_uScriptAct_LoadScene_progress_13;
      property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh( );
      Relay_Progress_13( );
   }

   /// <summary>
   /// Completion also copies the progress into the slider, so the slider ends at the value the
   /// loader reports when it completes.
   /// </summary>
   void uScriptAct_LoadScene_Complete_13( System.Object o , System.EventArgs e)
   {
      property_value_Detox_ScriptEditor_Parameter_value_15 = logic_uScriptAct_LoadScene_progress_13;
      property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh( );
      Relay_Complete_13( );
   }

   void uScriptAct_LoadAssetBundle_Progress_52( System.Object o , System.EventArgs e)
   {
      Relay_Progress_52( );
   }

   /// <summary>
   /// The bundle has finished loading. This is the only route from the bundle branch to the scene
   /// load.
   /// </summary>
   void uScriptAct_LoadAssetBundle_Complete_52( System.Object o , System.EventArgs e)
   {
      Relay_Complete_52( );
   }

   void uScriptAct_LoadAssetBundle_Error_52( System.Object o , System.EventArgs e)
   {
      Relay_Error_52( );
   }

   /// <summary>
   /// Launcher mode: continues to the bundle-path test in Relay_In_57.
   /// </summary>
   void uScriptAct_GetLauncherMode_IsLauncher_60( System.Object o , System.EventArgs e)
   {
      Relay_IsLauncher_60( );
   }

   /// <summary>
   /// Default mode: loads the scene at once, without looking at MainAssetBundlePath.
   /// </summary>
   void uScriptAct_GetLauncherMode_IsDefault_60( System.Object o , System.EventArgs e)
   {
      Relay_IsDefault_60( );
   }

   /// <summary>
   /// PAK-client mode takes the same path as launcher mode.
   /// </summary>
   void uScriptAct_GetLauncherMode_IsPAKClient_60( System.Object o , System.EventArgs e)
   {
      Relay_IsPAKClient_60( );
   }

   
   ///////////////////////////////////////////////////////////
   // An event has been received from a FSM
   ///////////////////////////////////////////////////////////
   void Relay_uScriptStart_0( )
   {
      // First step after start: two single-frame waits (43, then 46) run before the screen is
      // measured.
      Relay_In_43( );
   }
   
   ///////////////////////////////////////////////////////////
   // An event has been received from a FSM
   ///////////////////////////////////////////////////////////
   void Relay_uScriptLateStart_0( )
   {
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_3()
   {
      {
         // Reads the current screen size. Only the float width and height are carried on, into
         // local_4 and local_5, before the multiplication.
         logic_uScriptAct_GetScreenSize_uScriptAct_GetScreenSize_3.In( out logic_uScriptAct_GetScreenSize_ScreenWidth_3, out logic_uScriptAct_GetScreenSize_ScreenHeight_3, out logic_uScriptAct_GetScreenSize_fScreenWidth_3, out logic_uScriptAct_GetScreenSize_fScreenHeight_3, out logic_uScriptAct_GetScreenSize_ScreenRect_3, out logic_uScriptAct_GetScreenSize_ScreenCenter_3 );
         local_4_System_Single = logic_uScriptAct_GetScreenSize_fScreenWidth_3;

         local_5_System_Single = logic_uScriptAct_GetScreenSize_fScreenHeight_3;

         logic_uScriptAct_GetScreenSize_Out_3 = logic_uScriptAct_GetScreenSize_uScriptAct_GetScreenSize_3.Out;

         if ( logic_uScriptAct_GetScreenSize_Out_3 == true )
         {
            // Next step: height × 1.777778 in Relay_In_8, then the division by the width in
            // Relay_In_6.
            Relay_In_8( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_6()
   {
      {
         // Divides the product held in local_7 by the width in local_4 and writes the quotient
         // back into local_7. For 1280×1024 that is 1820.44 / 1280 ≈ 1.42. Relay_In_8 must run
         // first, because this step reads its result from local_7.
         logic_uScriptAct_DivideFloat_A_6 = local_7_System_Single;
         logic_uScriptAct_DivideFloat_B_6 = local_4_System_Single;
         logic_uScriptAct_DivideFloat_uScriptAct_DivideFloat_6.In( logic_uScriptAct_DivideFloat_A_6 , logic_uScriptAct_DivideFloat_B_6 , out logic_uScriptAct_DivideFloat_FloatResult_6 , out logic_uScriptAct_DivideFloat_IntResult_6 );
         local_7_System_Single = logic_uScriptAct_DivideFloat_FloatResult_6;

         logic_uScriptAct_DivideFloat_Out_6 = logic_uScriptAct_DivideFloat_uScriptAct_DivideFloat_6.Out;

         if ( logic_uScriptAct_DivideFloat_Out_6 == true )
         {
            // The factor is computed whatever AspectRatio is set to. Relay_In_44 then decides
            // whether it is used.
            Relay_In_44( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_8()
   {
      {
         // Wraps local_5 (the screen height) in a one-element array because the multiply node
         // takes arrays. With B holding only 1.777778, the product is height × 1.777778, for
         // example 1080 × 1.777778 ≈ 1920.0.
         List<float> list = new List<float>();
         list.Add( local_5_System_Single);
         logic_uScriptAct_MultiplyFloat_A_8 = list.ToArray();
         logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8.In( logic_uScriptAct_MultiplyFloat_A_8 , logic_uScriptAct_MultiplyFloat_B_8 , out logic_uScriptAct_MultiplyFloat_FloatResult_8 , out logic_uScriptAct_MultiplyFloat_IntResult_8 );
         local_7_System_Single = logic_uScriptAct_MultiplyFloat_FloatResult_8;

         logic_uScriptAct_MultiplyFloat_Out_8 = logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8.Out;

         if ( logic_uScriptAct_MultiplyFloat_Out_8 == true )
         {
            // The division runs only after this product is stored, because Relay_In_6 reads it
            // from local_7.
            Relay_In_6( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_9()
   {
      {
         // Starts the hold after a fade-in, using the public Delay (2 seconds by default). The
         // flag is raised so Update polls the node. If the node already reports AfterDelay from
         // this call, the fade-out begins at once.
         logic_uScriptAct_Delay_Duration_9 = Delay;
         logic_uScriptAct_Delay_uScriptAct_Delay_9.In( logic_uScriptAct_Delay_Duration_9 , logic_uScriptAct_Delay_SingleFrame_9 );
         logic_uScriptAct_Delay_DrivenDelay_9 = true;

         logic_uScriptAct_Delay_Immediate_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.Immediate;

         logic_uScriptAct_Delay_AfterDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay;

         logic_uScriptAct_Delay_Stopped_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_9 == true )
         {
            Relay_Begin_12( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Stop_9()
   {
      {
         logic_uScriptAct_Delay_Duration_9 = Delay;
         logic_uScriptAct_Delay_uScriptAct_Delay_9.Stop( logic_uScriptAct_Delay_Duration_9 , logic_uScriptAct_Delay_SingleFrame_9 );
         logic_uScriptAct_Delay_DrivenDelay_9 = true;

         logic_uScriptAct_Delay_Immediate_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.Immediate;

         logic_uScriptAct_Delay_AfterDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay;

         logic_uScriptAct_Delay_Stopped_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_9 == true )
         {
            Relay_Begin_12( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_DrivenDelay_9()
   {
      {
         // Per-frame check of the hold. When DrivenDelay() returns true and the node reports
         // AfterDelay, the fade-out starts. When it returns false, the flag drops and polling
         // stops.
         logic_uScriptAct_Delay_Duration_9 = Delay;
         logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay(  );
         if ( logic_uScriptAct_Delay_DrivenDelay_9 == true && logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay == true )
         {
            Relay_Begin_12( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Begin_11()
   {
      {
         // Starts the fade-in of the current image from 0 to 1 over Fade seconds. The first value
         // goes straight into local_Alpha, and the polling flag is raised so Relay_Driven_11
         // advances the fade on later frames.
         logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 = Fade;
         logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Begin( logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_11 , out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 );
         logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = true;
         local_Alpha_System_Single = logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Started_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Started;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Stopped;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Interpolating;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Finished;

         // While the node is interpolating, each value is applied to the current image through
         // Relay_In_49.
         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 == true )
         {
            Relay_In_49( );
         }
         // When the fade-in finishes, Relay_In_35 decides whether to hold the image and fade it
         // out, or to finish with the slider.
         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 == true )
         {
            Relay_In_35( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Stop_11()
   {
      {
         logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 = Fade;
         logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Stop( logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_11 , out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 );
         logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = true;
         local_Alpha_System_Single = logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Started_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Started;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Stopped;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Interpolating;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Finished;

         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 == true )
         {
            Relay_In_49( );
         }
         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 == true )
         {
            Relay_In_35( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Resume_11()
   {
      {
         logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 = Fade;
         logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Resume( logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_11 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_11 , out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 );
         logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = true;
         local_Alpha_System_Single = logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Started_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Started;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Stopped;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Interpolating;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Finished;

         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 == true )
         {
            Relay_In_49( );
         }
         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 == true )
         {
            Relay_In_35( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Driven_11()
   {
      {
         // Per-frame step of the fade-in. The alpha and the state flags are refreshed only when
         // Driven() returns true. A false return skips them and also ends the polling, because it
         // lands in the flag Update checks.
         logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 = Fade;
         logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Driven( out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 );
         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 == true )
         {
            local_Alpha_System_Single = logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11;

            logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Interpolating;

            logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Finished;

            if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 == true )
            {
               Relay_In_49( );
            }
            if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 == true )
            {
               Relay_In_35( );
            }
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Begin_12()
   {
      {
         // Starts the fade-out from 1 to 0 over Fade seconds, writing into the same local_Alpha as
         // the fade-in, and raises its polling flag.
         logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 = Fade;
         logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Begin( logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_12 , out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 );
         logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = true;
         local_Alpha_System_Single = logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Started_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Started;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Stopped;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Interpolating;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Finished;

         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 == true )
         {
            // Each fade-out value is applied to the current image through Relay_In_50.
            Relay_In_50( );
         }
         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 == true )
         {
            // Once the fade-out finishes, Relay_In_23 fetches the next image. This closes the loop
            // 23 → 33 → 19 → 11 → 35 → 9 → 12 → 23.
            Relay_In_23( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Stop_12()
   {
      {
         logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 = Fade;
         logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Stop( logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_12 , out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 );
         logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = true;
         local_Alpha_System_Single = logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Started_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Started;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Stopped;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Interpolating;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Finished;

         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 == true )
         {
            Relay_In_50( );
         }
         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 == true )
         {
            Relay_In_23( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Resume_12()
   {
      {
         logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 = Fade;
         logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Resume( logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_12 , logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_12 , out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 );
         logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = true;
         local_Alpha_System_Single = logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Started_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Started;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Stopped;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Interpolating;

         logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Finished;

         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 == true )
         {
            Relay_In_50( );
         }
         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 == true )
         {
            Relay_In_23( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Driven_12()
   {
      {
         // Per-frame step of the fade-out, following the same pattern as Relay_Driven_11 but
         // leading to Relay_In_50 and Relay_In_23.
         logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 = Fade;
         logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Driven( out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 );
         if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 == true )
         {
            local_Alpha_System_Single = logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12;

            logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Interpolating;

            logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Finished;

            if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 == true )
            {
               Relay_In_50( );
            }
            if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 == true )
            {
               Relay_In_23( );
            }
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Progress_13()
   {
      {
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Complete_13()
   {
      {
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Load_13()
   {
      {
         // Starts the scene load with level index 1 and Level_Name. It raises the polling flag and
         // shows the initial progress on the slider at once.
         logic_uScriptAct_LoadScene_levelName_13 = Level_Name;
         logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Load( logic_uScriptAct_LoadScene_levelIndex_13 , logic_uScriptAct_LoadScene_levelName_13 , out logic_uScriptAct_LoadScene_progress_13 );
         logic_uScriptAct_LoadScene_UpdateProgress_13 = true;
         property_value_Detox_ScriptEditor_Parameter_value_15 = logic_uScriptAct_LoadScene_progress_13;
         property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh( );
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_UpdateProgress_13()
   {
      {
         // Per-frame progress check. While UpdateProgress returns true, the slider receives the
         // new progress. A false return stops the polling.
         logic_uScriptAct_LoadScene_levelName_13 = Level_Name;
         logic_uScriptAct_LoadScene_UpdateProgress_13 = logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.UpdateProgress( out logic_uScriptAct_LoadScene_progress_13 );
         if ( logic_uScriptAct_LoadScene_UpdateProgress_13 == true )
         {
            property_value_Detox_ScriptEditor_Parameter_value_15 = logic_uScriptAct_LoadScene_progress_13;
            property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_17()
   {
      {
         logic_uScriptAct_SetColorAlpha_Value_17 = property_color_Detox_ScriptEditor_Parameter_color_16_Get_Refresh( );
         logic_uScriptAct_SetColorAlpha_Alpha_17 = local_Alpha_System_Single;
         logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_17.In( logic_uScriptAct_SetColorAlpha_Value_17 , logic_uScriptAct_SetColorAlpha_Alpha_17 , logic_uScriptAct_SetColorAlpha_Use8bitRange_17 , out logic_uScriptAct_SetColorAlpha_TargetColor_17 );
         property_color_Detox_ScriptEditor_Parameter_color_16 = logic_uScriptAct_SetColorAlpha_TargetColor_17;
         property_color_Detox_ScriptEditor_Parameter_color_16_Set_Refresh( );

         logic_uScriptAct_SetColorAlpha_Out_17 = logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_17.Out;

      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_19()
   {
      {
         // Builds a one-element target array holding the current image, after bringing the image's
         // _previous field up to date.
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
         {
            local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
         }
         list.Add( local_Image_UnityEngine_GameObject);
         logic_uScriptAct_SetGameObjectScale_Target_19 = list.ToArray();
         // Scales the image to local_21: (local_7, 1, 1) when AspectRatio is true, otherwise the
         // initial (1, 1, 1).
         logic_uScriptAct_SetGameObjectScale_Scale_19 = local_21_UnityEngine_Vector3;
         logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_19.In( logic_uScriptAct_SetGameObjectScale_Target_19 , logic_uScriptAct_SetGameObjectScale_Scale_19 );

         logic_uScriptAct_SetGameObjectScale_Out_19 = logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_19.Out;

         if ( logic_uScriptAct_SetGameObjectScale_Out_19 == true )
         {
            // Scaling happens before the fade-in, so the image is already at its final size when
            // it starts to appear.
            Relay_Begin_11( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_20()
   {
      {
         // Reached only when AspectRatio is true. It builds (local_7, 1, 1) into local_21, for
         // example (1.42, 1, 1) for 1280×1024, then goes on to count the images.
         logic_uScriptAct_SetComponentsVector3_X_20 = local_7_System_Single;
         logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_20.In( logic_uScriptAct_SetComponentsVector3_X_20 , logic_uScriptAct_SetComponentsVector3_Y_20 , logic_uScriptAct_SetComponentsVector3_Z_20 , out logic_uScriptAct_SetComponentsVector3_OutputVector3_20 );
         local_21_UnityEngine_Vector3 = logic_uScriptAct_SetComponentsVector3_OutputVector3_20;

         logic_uScriptAct_SetComponentsVector3_Out_20 = logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_20.Out;

         if ( logic_uScriptAct_SetComponentsVector3_Out_20 == true )
         {
            Relay_In_31( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Reset_23()
   {
      {
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange( ImageList );
         logic_uScriptAct_ForEachListGameObject_GameObjectList_23 = list.ToArray();
         logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_23.Reset( logic_uScriptAct_ForEachListGameObject_GameObjectList_23 , out logic_uScriptAct_ForEachListGameObject_go_23 , out logic_uScriptAct_ForEachListGameObject_currentIndex_23 );
         local_Image_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_23;
         if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
         {
            local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
         }

         logic_uScriptAct_ForEachListGameObject_Done_23 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_23.Done;

         logic_uScriptAct_ForEachListGameObject_Iteration_23 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_23.Iteration;

         if ( logic_uScriptAct_ForEachListGameObject_Iteration_23 == true )
         {
            Relay_In_33( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_23()
   {
      {
         // Hands a fresh copy of ImageList to the for-each node, which returns one object per call
         // along with its index. The object becomes local_Image for the scale and fade steps.
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange( ImageList );
         logic_uScriptAct_ForEachListGameObject_GameObjectList_23 = list.ToArray();
         logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_23.In( logic_uScriptAct_ForEachListGameObject_GameObjectList_23 , out logic_uScriptAct_ForEachListGameObject_go_23 , out logic_uScriptAct_ForEachListGameObject_currentIndex_23 );
         local_Image_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_23;
         if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
         {
            local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
         }

         logic_uScriptAct_ForEachListGameObject_Done_23 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_23.Done;

         logic_uScriptAct_ForEachListGameObject_Iteration_23 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_23.Iteration;

         // Only an Iteration result moves on, to the counter. When the node reports Done instead,
         // no branch runs and the chain ends here.
         if ( logic_uScriptAct_ForEachListGameObject_Iteration_23 == true )
         {
            Relay_In_33( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_25()
   {
      {
         logic_uScriptAct_SetColorAlpha_Value_25 = property_color_Detox_ScriptEditor_Parameter_color_26_Get_Refresh( );
         logic_uScriptAct_SetColorAlpha_Alpha_25 = local_Alpha_System_Single;
         logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_25.In( logic_uScriptAct_SetColorAlpha_Value_25 , logic_uScriptAct_SetColorAlpha_Alpha_25 , logic_uScriptAct_SetColorAlpha_Use8bitRange_25 , out logic_uScriptAct_SetColorAlpha_TargetColor_25 );
         property_color_Detox_ScriptEditor_Parameter_color_26 = logic_uScriptAct_SetColorAlpha_TargetColor_25;
         property_color_Detox_ScriptEditor_Parameter_color_26_Set_Refresh( );

         logic_uScriptAct_SetColorAlpha_Out_25 = logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_25.Out;

      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_True_29()
   {
      {
         // Sets the staged active value to true and applies it to the Slider, activating it. The
         // chain then continues through two single-frame delays (41 and 42) to the launcher-mode
         // query.
         logic_uScriptAct_SetBool_uScriptAct_SetBool_29.True( out logic_uScriptAct_SetBool_Target_29 );
         property_active_Detox_ScriptEditor_Parameter_active_28 = logic_uScriptAct_SetBool_Target_29;
         property_active_Detox_ScriptEditor_Parameter_active_28_Set_Refresh( );

         logic_uScriptAct_SetBool_Out_29 = logic_uScriptAct_SetBool_uScriptAct_SetBool_29.Out;

         logic_uScriptAct_SetBool_SetTrue_29 = logic_uScriptAct_SetBool_uScriptAct_SetBool_29.SetTrue;

         logic_uScriptAct_SetBool_SetFalse_29 = logic_uScriptAct_SetBool_uScriptAct_SetBool_29.SetFalse;

         if ( logic_uScriptAct_SetBool_SetTrue_29 == true )
         {
            Relay_In_41( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_False_29()
   {
      {
         logic_uScriptAct_SetBool_uScriptAct_SetBool_29.False( out logic_uScriptAct_SetBool_Target_29 );
         property_active_Detox_ScriptEditor_Parameter_active_28 = logic_uScriptAct_SetBool_Target_29;
         property_active_Detox_ScriptEditor_Parameter_active_28_Set_Refresh( );

         logic_uScriptAct_SetBool_Out_29 = logic_uScriptAct_SetBool_uScriptAct_SetBool_29.Out;

         logic_uScriptAct_SetBool_SetTrue_29 = logic_uScriptAct_SetBool_uScriptAct_SetBool_29.SetTrue;

         logic_uScriptAct_SetBool_SetFalse_29 = logic_uScriptAct_SetBool_uScriptAct_SetBool_29.SetFalse;

         if ( logic_uScriptAct_SetBool_SetTrue_29 == true )
         {
            Relay_In_41( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_31()
   {
      {
         // Counts the entries in a copy of ImageList and stores the count. Relay_In_40 then uses
         // it to choose between the image loop and the slider.
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         list.AddRange( ImageList );
         logic_uScriptAct_GetListSizeGameObject_List_31 = list.ToArray();
         logic_uScriptAct_GetListSizeGameObject_uScriptAct_GetListSizeGameObject_31.In( logic_uScriptAct_GetListSizeGameObject_List_31 , out logic_uScriptAct_GetListSizeGameObject_ListSize_31 );
         local_BackgroundListSize_System_Int32 = logic_uScriptAct_GetListSizeGameObject_ListSize_31;

         logic_uScriptAct_GetListSizeGameObject_Out_31 = logic_uScriptAct_GetListSizeGameObject_uScriptAct_GetListSizeGameObject_31.Out;

         if ( logic_uScriptAct_GetListSizeGameObject_Out_31 == true )
         {
            Relay_In_40( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_33()
   {
      {
         // Adds 1 to the counter before the image is shown, so it reads 1 after the first image
         // starts. A is a single-element array holding the counter, and B holds 1.
         List<System.Int32> list = new List<System.Int32>();
         list.Add( local_Counter_System_Int32);
         logic_uScriptAct_AddInt_A_33 = list.ToArray();
         logic_uScriptAct_AddInt_uScriptAct_AddInt_33.In( logic_uScriptAct_AddInt_A_33 , logic_uScriptAct_AddInt_B_33 , out logic_uScriptAct_AddInt_IntResult_33 , out logic_uScriptAct_AddInt_FloatResult_33 );
         local_Counter_System_Int32 = logic_uScriptAct_AddInt_IntResult_33;

         logic_uScriptAct_AddInt_Out_33 = logic_uScriptAct_AddInt_uScriptAct_AddInt_33.Out;

         if ( logic_uScriptAct_AddInt_Out_33 == true )
         {
            Relay_In_19( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_35()
   {
      {
         // Decides what follows a finished fade-in. With three images: image 1 sets the counter to
         // 1, and 1 < 3, so the image is held and faded out. Image 2 gives 2 < 3, with the same
         // result. Image 3 gives 3 = 3, so the slider path starts and the third image stays
         // visible. A counter above the size triggers neither branch.
         logic_uScriptCon_CompareInt_A_35 = local_Counter_System_Int32;
         logic_uScriptCon_CompareInt_B_35 = local_BackgroundListSize_System_Int32;
         logic_uScriptCon_CompareInt_uScriptCon_CompareInt_35.In( logic_uScriptCon_CompareInt_A_35 , logic_uScriptCon_CompareInt_B_35 );

         logic_uScriptCon_CompareInt_GreaterThan_35 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_35.GreaterThan;

         logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_35 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_35.GreaterThanOrEqualTo;

         logic_uScriptCon_CompareInt_EqualTo_35 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_35.EqualTo;

         logic_uScriptCon_CompareInt_NotEqualTo_35 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_35.NotEqualTo;

         logic_uScriptCon_CompareInt_LessThanOrEqualTo_35 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_35.LessThanOrEqualTo;

         logic_uScriptCon_CompareInt_LessThan_35 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_35.LessThan;

         if ( logic_uScriptCon_CompareInt_EqualTo_35 == true )
         {
            Relay_In_47( );
         }
         if ( logic_uScriptCon_CompareInt_LessThan_35 == true )
         {
            Relay_In_9( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_40()
   {
      {
         // Compares the list size with B_40, which stays 0. A non-empty list (size > 0) starts the
         // image loop, and an empty one (size = 0) goes straight to the slider.
         logic_uScriptCon_CompareInt_A_40 = local_BackgroundListSize_System_Int32;
         logic_uScriptCon_CompareInt_uScriptCon_CompareInt_40.In( logic_uScriptCon_CompareInt_A_40 , logic_uScriptCon_CompareInt_B_40 );

         logic_uScriptCon_CompareInt_GreaterThan_40 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_40.GreaterThan;

         logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_40 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_40.GreaterThanOrEqualTo;

         logic_uScriptCon_CompareInt_EqualTo_40 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_40.EqualTo;

         logic_uScriptCon_CompareInt_NotEqualTo_40 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_40.NotEqualTo;

         logic_uScriptCon_CompareInt_LessThanOrEqualTo_40 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_40.LessThanOrEqualTo;

         logic_uScriptCon_CompareInt_LessThan_40 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_40.LessThan;

         if ( logic_uScriptCon_CompareInt_GreaterThan_40 == true )
         {
            Relay_In_23( );
         }
         if ( logic_uScriptCon_CompareInt_EqualTo_40 == true )
         {
            Relay_In_47( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_41()
   {
      {
         // First of two single-frame waits after the slider is activated. The flag lets Update
         // continue through Relay_DrivenDelay_41 if the node has not yet reported AfterDelay.
         logic_uScriptAct_Delay_uScriptAct_Delay_41.In( logic_uScriptAct_Delay_Duration_41 , logic_uScriptAct_Delay_SingleFrame_41 );
         logic_uScriptAct_Delay_DrivenDelay_41 = true;

         logic_uScriptAct_Delay_Immediate_41 = logic_uScriptAct_Delay_uScriptAct_Delay_41.Immediate;

         logic_uScriptAct_Delay_AfterDelay_41 = logic_uScriptAct_Delay_uScriptAct_Delay_41.AfterDelay;

         logic_uScriptAct_Delay_Stopped_41 = logic_uScriptAct_Delay_uScriptAct_Delay_41.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_41 == true )
         {
            Relay_In_42( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Stop_41()
   {
      {
         logic_uScriptAct_Delay_uScriptAct_Delay_41.Stop( logic_uScriptAct_Delay_Duration_41 , logic_uScriptAct_Delay_SingleFrame_41 );
         logic_uScriptAct_Delay_DrivenDelay_41 = true;

         logic_uScriptAct_Delay_Immediate_41 = logic_uScriptAct_Delay_uScriptAct_Delay_41.Immediate;

         logic_uScriptAct_Delay_AfterDelay_41 = logic_uScriptAct_Delay_uScriptAct_Delay_41.AfterDelay;

         logic_uScriptAct_Delay_Stopped_41 = logic_uScriptAct_Delay_uScriptAct_Delay_41.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_41 == true )
         {
            Relay_In_42( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_DrivenDelay_41()
   {
      {
         // Per-frame check of the first wait after the slider. When it passes, the second wait
         // begins.
         logic_uScriptAct_Delay_DrivenDelay_41 = logic_uScriptAct_Delay_uScriptAct_Delay_41.DrivenDelay(  );
         if ( logic_uScriptAct_Delay_DrivenDelay_41 == true && logic_uScriptAct_Delay_uScriptAct_Delay_41.AfterDelay == true )
         {
            Relay_In_42( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_42()
   {
      {
         // Second single-frame wait. Once it has passed, Relay_In_60 queries the launcher mode.
         logic_uScriptAct_Delay_uScriptAct_Delay_42.In( logic_uScriptAct_Delay_Duration_42 , logic_uScriptAct_Delay_SingleFrame_42 );
         logic_uScriptAct_Delay_DrivenDelay_42 = true;

         logic_uScriptAct_Delay_Immediate_42 = logic_uScriptAct_Delay_uScriptAct_Delay_42.Immediate;

         logic_uScriptAct_Delay_AfterDelay_42 = logic_uScriptAct_Delay_uScriptAct_Delay_42.AfterDelay;

         logic_uScriptAct_Delay_Stopped_42 = logic_uScriptAct_Delay_uScriptAct_Delay_42.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_42 == true )
         {
            Relay_In_60( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Stop_42()
   {
      {
         logic_uScriptAct_Delay_uScriptAct_Delay_42.Stop( logic_uScriptAct_Delay_Duration_42 , logic_uScriptAct_Delay_SingleFrame_42 );
         logic_uScriptAct_Delay_DrivenDelay_42 = true;

         logic_uScriptAct_Delay_Immediate_42 = logic_uScriptAct_Delay_uScriptAct_Delay_42.Immediate;

         logic_uScriptAct_Delay_AfterDelay_42 = logic_uScriptAct_Delay_uScriptAct_Delay_42.AfterDelay;

         logic_uScriptAct_Delay_Stopped_42 = logic_uScriptAct_Delay_uScriptAct_Delay_42.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_42 == true )
         {
            Relay_In_60( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_DrivenDelay_42()
   {
      {
         // Per-frame check of the second wait. When it passes, the launcher mode is queried.
         logic_uScriptAct_Delay_DrivenDelay_42 = logic_uScriptAct_Delay_uScriptAct_Delay_42.DrivenDelay(  );
         if ( logic_uScriptAct_Delay_DrivenDelay_42 == true && logic_uScriptAct_Delay_uScriptAct_Delay_42.AfterDelay == true )
         {
            Relay_In_60( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_43()
   {
      {
         // Opening wait of the sequence, one frame long. It leads to the second wait in
         // Relay_In_46 and then to the screen measurement.
         logic_uScriptAct_Delay_uScriptAct_Delay_43.In( logic_uScriptAct_Delay_Duration_43 , logic_uScriptAct_Delay_SingleFrame_43 );
         logic_uScriptAct_Delay_DrivenDelay_43 = true;

         logic_uScriptAct_Delay_Immediate_43 = logic_uScriptAct_Delay_uScriptAct_Delay_43.Immediate;

         logic_uScriptAct_Delay_AfterDelay_43 = logic_uScriptAct_Delay_uScriptAct_Delay_43.AfterDelay;

         logic_uScriptAct_Delay_Stopped_43 = logic_uScriptAct_Delay_uScriptAct_Delay_43.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_43 == true )
         {
            Relay_In_46( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Stop_43()
   {
      {
         logic_uScriptAct_Delay_uScriptAct_Delay_43.Stop( logic_uScriptAct_Delay_Duration_43 , logic_uScriptAct_Delay_SingleFrame_43 );
         logic_uScriptAct_Delay_DrivenDelay_43 = true;

         logic_uScriptAct_Delay_Immediate_43 = logic_uScriptAct_Delay_uScriptAct_Delay_43.Immediate;

         logic_uScriptAct_Delay_AfterDelay_43 = logic_uScriptAct_Delay_uScriptAct_Delay_43.AfterDelay;

         logic_uScriptAct_Delay_Stopped_43 = logic_uScriptAct_Delay_uScriptAct_Delay_43.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_43 == true )
         {
            Relay_In_46( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_DrivenDelay_43()
   {
      {
         // Per-frame check of the opening wait. It follows the same pattern as
         // Relay_DrivenDelay_9, here leading to Relay_In_46.
         logic_uScriptAct_Delay_DrivenDelay_43 = logic_uScriptAct_Delay_uScriptAct_Delay_43.DrivenDelay(  );
         if ( logic_uScriptAct_Delay_DrivenDelay_43 == true && logic_uScriptAct_Delay_uScriptAct_Delay_43.AfterDelay == true )
         {
            Relay_In_46( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_44()
   {
      {
         // Routes on AspectRatio. True builds the stretched scale vector first; false keeps the
         // (1,1,1) default and goes straight to counting the images.
         logic_uScriptCon_CompareBool_Bool_44 = AspectRatio;
         logic_uScriptCon_CompareBool_uScriptCon_CompareBool_44.In( logic_uScriptCon_CompareBool_Bool_44 );

         logic_uScriptCon_CompareBool_True_44 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_44.True;

         logic_uScriptCon_CompareBool_False_44 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_44.False;

         if ( logic_uScriptCon_CompareBool_True_44 == true )
         {
            Relay_In_20( );
         }
         if ( logic_uScriptCon_CompareBool_False_44 == true )
         {
            Relay_In_31( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_46()
   {
      {
         // Second opening wait. After it, Relay_In_3 reads the screen size.
         logic_uScriptAct_Delay_uScriptAct_Delay_46.In( logic_uScriptAct_Delay_Duration_46 , logic_uScriptAct_Delay_SingleFrame_46 );
         logic_uScriptAct_Delay_DrivenDelay_46 = true;

         logic_uScriptAct_Delay_Immediate_46 = logic_uScriptAct_Delay_uScriptAct_Delay_46.Immediate;

         logic_uScriptAct_Delay_AfterDelay_46 = logic_uScriptAct_Delay_uScriptAct_Delay_46.AfterDelay;

         logic_uScriptAct_Delay_Stopped_46 = logic_uScriptAct_Delay_uScriptAct_Delay_46.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_46 == true )
         {
            Relay_In_3( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Stop_46()
   {
      {
         logic_uScriptAct_Delay_uScriptAct_Delay_46.Stop( logic_uScriptAct_Delay_Duration_46 , logic_uScriptAct_Delay_SingleFrame_46 );
         logic_uScriptAct_Delay_DrivenDelay_46 = true;

         logic_uScriptAct_Delay_Immediate_46 = logic_uScriptAct_Delay_uScriptAct_Delay_46.Immediate;

         logic_uScriptAct_Delay_AfterDelay_46 = logic_uScriptAct_Delay_uScriptAct_Delay_46.AfterDelay;

         logic_uScriptAct_Delay_Stopped_46 = logic_uScriptAct_Delay_uScriptAct_Delay_46.Stopped;

         if ( logic_uScriptAct_Delay_AfterDelay_46 == true )
         {
            Relay_In_3( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_DrivenDelay_46()
   {
      {
         // Per-frame check of the second opening wait. When it passes, the screen is measured.
         logic_uScriptAct_Delay_DrivenDelay_46 = logic_uScriptAct_Delay_uScriptAct_Delay_46.DrivenDelay(  );
         if ( logic_uScriptAct_Delay_DrivenDelay_46 == true && logic_uScriptAct_Delay_uScriptAct_Delay_46.AfterDelay == true )
         {
            Relay_In_3( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_47()
   {
      {
         // Makes the end of the sequence depend on the Slider existing. Only IsNotNull continues,
         // so if Slider is null, nothing runs after this and no load begins.
         List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
         if ( Slider_previous != Slider || m_RegisteredForEvents == false )
         {
            Slider_previous = Slider;
         }
         list.Add( Slider);
         logic_uScriptCon_IsNull_Target_47 = list.ToArray();
         logic_uScriptCon_IsNull_uScriptCon_IsNull_47.In( logic_uScriptCon_IsNull_Target_47 );

         logic_uScriptCon_IsNull_IsNull_47 = logic_uScriptCon_IsNull_uScriptCon_IsNull_47.IsNull;

         logic_uScriptCon_IsNull_IsNotNull_47 = logic_uScriptCon_IsNull_uScriptCon_IsNull_47.IsNotNull;

         if ( logic_uScriptCon_IsNull_IsNotNull_47 == true )
         {
            Relay_True_29( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_49()
   {
      {
         // Applies the fade-in alpha to the current image through the uGUI alpha node, after
         // refreshing the image's _previous field.
         if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
         {
            local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
         }
         logic_uScriptAct_uGUISetColorAlpha_element_49 = local_Image_UnityEngine_GameObject;
         logic_uScriptAct_uGUISetColorAlpha_alpha_49 = local_Alpha_System_Single;
         logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_49.In( logic_uScriptAct_uGUISetColorAlpha_element_49 , logic_uScriptAct_uGUISetColorAlpha_alpha_49 );

      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_50()
   {
      {
         // Applies the fade-out alpha to the current image. It reads the same local_Alpha, so it
         // must run after Relay_Begin_12 or Relay_Driven_12 has written that value.
         if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
         {
            local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
         }
         logic_uScriptAct_uGUISetColorAlpha_element_50 = local_Image_UnityEngine_GameObject;
         logic_uScriptAct_uGUISetColorAlpha_alpha_50 = local_Alpha_System_Single;
         logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_50.In( logic_uScriptAct_uGUISetColorAlpha_element_50 , logic_uScriptAct_uGUISetColorAlpha_alpha_50 );

      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Progress_52()
   {
      {
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Complete_52()
   {
      {
         // The bundle is loaded, so the scene load starts.
         Relay_Load_13( );
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Error_52()
   {
      {
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_Load_52()
   {
      {
         // Starts the bundle load from the URL in local_51 and the converted path in local_56,
         // both filled by Relay_In_53 and Relay_In_55 just before. The flag makes Update poll the
         // loader's progress.
         logic_uScriptAct_LoadAssetBundle_url_52 = local_51_System_String;
         logic_uScriptAct_LoadAssetBundle_path_52 = local_56_System_String;
         logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52.Load( logic_uScriptAct_LoadAssetBundle_url_52 , logic_uScriptAct_LoadAssetBundle_path_52 , out logic_uScriptAct_LoadAssetBundle_progress_52 , out logic_uScriptAct_LoadAssetBundle_assetBundle_52 , logic_uScriptAct_LoadAssetBundle_managed_52 );
         logic_uScriptAct_LoadAssetBundle_UpdateProgress_52 = true;
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_UpdateProgress_52()
   {
      {
         // Per-frame progress poll for the bundle. The inputs are refreshed from local_51 and
         // local_56, and a false result from UpdateProgress stops the polling.
         logic_uScriptAct_LoadAssetBundle_url_52 = local_51_System_String;
         logic_uScriptAct_LoadAssetBundle_path_52 = local_56_System_String;
         logic_uScriptAct_LoadAssetBundle_UpdateProgress_52 = logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_52.UpdateProgress( out logic_uScriptAct_LoadAssetBundle_progress_52 , out logic_uScriptAct_LoadAssetBundle_assetBundle_52 );
         if ( logic_uScriptAct_LoadAssetBundle_UpdateProgress_52 == true )
         {
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_53()
   {
      {
         // Converts MainAssetBundlePath and stores the result in local_56. On success, Relay_In_55
         // turns it into a URL.
         logic_uScriptAct_ConvertPath_pathIn_53 = MainAssetBundlePath;
         logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_53.In( logic_uScriptAct_ConvertPath_pathIn_53 , out logic_uScriptAct_ConvertPath_pathOut_53 );
         local_56_System_String = logic_uScriptAct_ConvertPath_pathOut_53;

         logic_uScriptAct_ConvertPath_Out_53 = logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_53.Out;

         if ( logic_uScriptAct_ConvertPath_Out_53 == true )
         {
            Relay_In_55( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_55()
   {
      {
         // Builds the URL from the converted path into local_51. On success, the bundle load
         // starts with both values.
         logic_uScriptAct_GetURLFromPath_path_55 = local_56_System_String;
         logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_55.In( logic_uScriptAct_GetURLFromPath_path_55 , out logic_uScriptAct_GetURLFromPath_url_55 );
         local_51_System_String = logic_uScriptAct_GetURLFromPath_url_55;

         logic_uScriptAct_GetURLFromPath_Out_55 = logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_55.Out;

         if ( logic_uScriptAct_GetURLFromPath_Out_55 == true )
         {
            Relay_Load_52( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_57()
   {
      {
         // Compares MainAssetBundlePath with local_IsNullString. A match loads the scene directly.
         // A difference takes the bundle route: convert the path, build the URL, load the bundle,
         // then load the scene.
         logic_uScriptCon_CompareString_A_57 = MainAssetBundlePath;
         logic_uScriptCon_CompareString_B_57 = local_IsNullString_System_String;
         logic_uScriptCon_CompareString_uScriptCon_CompareString_57.In( logic_uScriptCon_CompareString_A_57 , logic_uScriptCon_CompareString_B_57 );

         logic_uScriptCon_CompareString_Same_57 = logic_uScriptCon_CompareString_uScriptCon_CompareString_57.Same;

         logic_uScriptCon_CompareString_Different_57 = logic_uScriptCon_CompareString_uScriptCon_CompareString_57.Different;

         if ( logic_uScriptCon_CompareString_Same_57 == true )
         {
            Relay_Load_13( );
         }
         if ( logic_uScriptCon_CompareString_Different_57 == true )
         {
            Relay_In_53( );
         }
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_IsLauncher_60()
   {
      {
         Relay_In_57( );
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_IsDefault_60()
   {
      {
         Relay_Load_13( );
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_IsPAKClient_60()
   {
      {
         Relay_In_57( );
      }
   }
   
   ///////////////////////////////////////////////////////////
   // A Multi Input has been activated
   ///////////////////////////////////////////////////////////
   void Relay_In_60()
   {
      {
         // Asks for the launcher mode. The result comes back through the node's IsLauncher,
         // IsDefault or IsPAKClient event, and those handlers continue the chain.
         logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60.In(  );

         logic_uScriptAct_GetLauncherMode_Out_60 = logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_60.Out;

      }
   }
   
   
}
