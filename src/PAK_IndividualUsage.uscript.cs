/*
 * Connects a set of UI buttons and scene objects to state and control nodes, so that button
 * presses drive presentation, browser, 3D-launcher and slideshow behaviour, and state changes come
 * back as toggle states and object visibility. When the graph is enabled and started, each button
 * field gets a toggle or click event component, added if it is missing, and this graph's handlers
 * are attached to it; the *_previous fields and m_RegisteredForEvents decide when handlers are
 * detached and attached again. Button handlers call Activate on a state node or call a slideshow
 * control method. Each state node's OnActivate and OnDeactivate events, subscribed in Awake, end
 * in a relay that sets a toggle's state or a GameObject's active flag. OnDisable detaches the
 * button handlers and OnDestroy removes the state-node subscriptions.
 */
using System;

using UnityEngine;
using Random = UnityEngine.Random;

[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class uScriptGraph_PAK_IndividualUsage : uScriptLogic
{
/// <summary>
/// Holds the GameObject passed to SetParent, which SetParent also forwards to every logic node.
/// </summary>
private GameObject parentGameObject;
   
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Becomes true after OnEnable or Start and false again after OnDisable. Every rebind check in
   /// this class includes "not registered", so while this is false each check passes even for
   /// unchanged references, and the next OnEnable detaches and reattaches handlers on the same
   /// objects.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Scene object whose active flag follows WebBrowserState node _24, through Relay_True_27 and
   /// Relay_False_27.
   /// </summary>
   public GameObject Browser;
   /// <summary>
   /// Each *_previous field remembers the object that was last bound. Comparing it with the public
   /// field detects a reassignment, so handlers can move from the old object to the new one.
   /// Browser, SlideShow and Video get no event components, so for them the copy is only updated.
   /// </summary>
   private GameObject Browser_previous;
   /// <summary>
   /// Toggle button whose toggle-on event activates WebBrowserState node _22; that node's activate
   /// and deactivate events then set this toggle on or off through Relay_True_30 and
   /// Relay_False_30.
   /// </summary>
   public GameObject BrowserButton;
   private GameObject BrowserButton_previous;
   /// <summary>
   /// Toggle button whose toggle-on event activates Launcher3DState node _21; that node's events
   /// set this toggle back through Relay_True_28 and Relay_False_28.
   /// </summary>
   public GameObject Launcher3DButton;
   private GameObject Launcher3DButton_previous;
   /// <summary>
   /// Toggle button whose toggle-on event activates PresentationState node _7; that node's events
   /// set this toggle back through Relay_True_32 and Relay_False_32.
   /// </summary>
   public GameObject PresentationButton;
   private GameObject PresentationButton_previous;
   /// <summary>
   /// Scene object whose active flag follows PresentationSlideShowState node _5, through
   /// Relay_True_4 and Relay_False_4.
   /// </summary>
   public GameObject SlideShow;
   private GameObject SlideShow_previous;
   /// <summary>
   /// Button whose click calls NextSlide on SlideShowControl node _20.
   /// </summary>
   public GameObject SlideShowNext;
   private GameObject SlideShowNext_previous;
   /// <summary>
   /// Toggle whose general ToggleCallback event, not its on or off event, calls TogglePause on
   /// SlideShowControl node _20.
   /// </summary>
   public GameObject SlideShowPause;
   private GameObject SlideShowPause_previous;
   /// <summary>
   /// Button whose click calls PrevSlide on SlideShowControl node _20.
   /// </summary>
   public GameObject SlideShowPrev;
   private GameObject SlideShowPrev_previous;
   /// <summary>
   /// Scene object whose active flag follows PresentationVideoState node _23, through Relay_True_1
   /// and Relay_False_1.
   /// </summary>
   public GameObject Video;
   private GameObject Video_previous;
   
   //  uScriptAct_SetBool
   bool logic_uScriptAct_SetBool_Target_1 = false;
   //  uScriptAct_SetBool
   bool logic_uScriptAct_SetBool_Target_4 = false;
   //  uScriptAct_SetBool
   bool logic_uScriptAct_SetBool_Target_27 = false;
   
   
   //  Detox_ScriptEditor.Parameter
   
   bool property_active_Detox_ScriptEditor_Parameter_active_2 = new bool();
   
   /// <summary>
   /// Reads Video's active flag. It returns false when the field is unassigned or the object has
   /// been destroyed, because Unity's overloaded null comparison treats a destroyed object as null.
   /// </summary>
   bool property_active_Detox_ScriptEditor_Parameter_active_2_Get_Refresh()
   {
      GameObject value = Video;
      if ((null) != (value))
      {
         return value.active;
      }
      return false;
   }
   
   /// <summary>
   /// Pushes the cached property value onto Video. When Video is null, the value stays only in the
   /// field and the scene is unchanged. The relays assign the cached field before calling this, so
   /// that order must be kept.
   /// </summary>
   void property_active_Detox_ScriptEditor_Parameter_active_2_Set_Refresh()
   {
      GameObject value = Video;
      if ((null) != (value))
      {
         value.active = property_active_Detox_ScriptEditor_Parameter_active_2;
      }
   }
   
   
   //  uScriptAct_SetBool
   bool logic_uScriptAct_SetBool_SetTrue_1 = true;
   bool logic_uScriptAct_SetBool_SetFalse_1 = true;
   bool logic_uScriptAct_SetBool_Out_1 = true;
   
   //  uScriptAct_SetBool
   bool logic_uScriptAct_SetBool_SetTrue_4 = true;
   bool logic_uScriptAct_SetBool_SetFalse_4 = true;
   bool logic_uScriptAct_SetBool_Out_4 = true;
   
   //  Detox_ScriptEditor.Parameter
   
   bool property_active_Detox_ScriptEditor_Parameter_active_6 = new bool();
   
   /// <summary>
   /// Reads SlideShow's active flag, returning false when SlideShow is unassigned or destroyed.
   /// </summary>
   bool property_active_Detox_ScriptEditor_Parameter_active_6_Get_Refresh()
   {
      GameObject value = SlideShow;
      if ((null) != (value))
      {
         return value.active;
      }
      return false;
   }
   
   /// <summary>
   /// Writes the cached value onto SlideShow.active, and does nothing when SlideShow is null.
   /// </summary>
   void property_active_Detox_ScriptEditor_Parameter_active_6_Set_Refresh()
   {
      GameObject value = SlideShow;
      if ((null) != (value))
      {
         value.active = property_active_Detox_ScriptEditor_Parameter_active_6;
      }
   }
   
   
   //  uScriptAct_PresentationSlideShowState
   bool logic_uScriptAct_PresentationSlideShowState_Out_5 = true;
   
   //  uScriptAct_PresentationState
   bool logic_uScriptAct_PresentationState_Out_7 = true;
   
   //  uScriptAct_SlideShowControl
   bool logic_uScriptAct_SlideShowControl_Out_20 = true;
   
   //  uScriptAct_IndividualUsageLauncher3DState
   bool logic_uScriptAct_IndividualUsageLauncher3DState_Out_21 = true;
   
   //  uScriptAct_IndividualUsageWebBrowserState
   bool logic_uScriptAct_IndividualUsageWebBrowserState_Out_22 = true;
   
   //  uScriptAct_IndividualUsagePresentationVideoState
   bool logic_uScriptAct_IndividualUsagePresentationVideoState_Out_23 = true;
   
   //  uScriptAct_IndividualUsageWebBrowserState
   bool logic_uScriptAct_IndividualUsageWebBrowserState_Out_24 = true;
   
   //  Detox_ScriptEditor.Parameter
   
   bool property_active_Detox_ScriptEditor_Parameter_active_25 = new bool();
   
   /// <summary>
   /// Reads Browser's active flag, returning false when Browser is unassigned or destroyed.
   /// </summary>
   bool property_active_Detox_ScriptEditor_Parameter_active_25_Get_Refresh()
   {
      GameObject value = Browser;
      if ((null) != (value))
      {
         return value.active;
      }
      return false;
   }
   
   /// <summary>
   /// Writes the cached value onto Browser.active, and does nothing when Browser is null.
   /// </summary>
   void property_active_Detox_ScriptEditor_Parameter_active_25_Set_Refresh()
   {
      GameObject value = Browser;
      if ((null) != (value))
      {
         value.active = property_active_Detox_ScriptEditor_Parameter_active_25;
      }
   }
   
   
   //  uScriptAct_SetBool
   bool logic_uScriptAct_SetBool_SetTrue_27 = true;
   bool logic_uScriptAct_SetBool_SetFalse_27 = true;
   bool logic_uScriptAct_SetBool_Out_27 = true;
   
   //  uScriptAct_uGUISetToggleState
   GameObject logic_uScriptAct_uGUISetToggleState_toggle_28 = null;
   bool logic_uScriptAct_uGUISetToggleState_Out_28 = true;
   
   //  uScriptAct_uGUISetToggleState
   GameObject logic_uScriptAct_uGUISetToggleState_toggle_30 = null;
   bool logic_uScriptAct_uGUISetToggleState_Out_30 = true;
   
   //  uScriptAct_uGUISetToggleState
   GameObject logic_uScriptAct_uGUISetToggleState_toggle_32 = null;
   bool logic_uScriptAct_uGUISetToggleState_Out_32 = true;
   
   //  uScriptAct_SetBool
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_1 = new uScriptAct_SetBool( );
   //  uScriptAct_SetBool
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_4 = new uScriptAct_SetBool( );
   //  uScriptAct_PresentationSlideShowState
   uScriptAct_PresentationSlideShowState logic_uScriptAct_PresentationSlideShowState_uScriptAct_PresentationSlideShowState_5 = new uScriptAct_PresentationSlideShowState( );
   //  uScriptAct_PresentationState
   uScriptAct_PresentationState logic_uScriptAct_PresentationState_uScriptAct_PresentationState_7 = new uScriptAct_PresentationState( );
   //  uScriptAct_SlideShowControl
   uScriptAct_SlideShowControl logic_uScriptAct_SlideShowControl_uScriptAct_SlideShowControl_20 = new uScriptAct_SlideShowControl( );
   //  uScriptAct_IndividualUsageLauncher3DState
   uScriptAct_IndividualUsageLauncher3DState logic_uScriptAct_IndividualUsageLauncher3DState_uScriptAct_IndividualUsageLauncher3DState_21 = new uScriptAct_IndividualUsageLauncher3DState( );
   //  uScriptAct_IndividualUsageWebBrowserState
   uScriptAct_IndividualUsageWebBrowserState logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_22 = new uScriptAct_IndividualUsageWebBrowserState( );
   //  uScriptAct_IndividualUsagePresentationVideoState
   uScriptAct_IndividualUsagePresentationVideoState logic_uScriptAct_IndividualUsagePresentationVideoState_uScriptAct_IndividualUsagePresentationVideoState_23 = new uScriptAct_IndividualUsagePresentationVideoState( );
   //  uScriptAct_IndividualUsageWebBrowserState
   uScriptAct_IndividualUsageWebBrowserState logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_24 = new uScriptAct_IndividualUsageWebBrowserState( );
   //  uScriptAct_SetBool
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_27 = new uScriptAct_SetBool( );
   //  uScriptAct_uGUISetToggleState
   uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_28 = new uScriptAct_uGUISetToggleState( );
   //  uScriptAct_uGUISetToggleState
   uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_30 = new uScriptAct_uGUISetToggleState( );
   //  uScriptAct_uGUISetToggleState
   uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_32 = new uScriptAct_uGUISetToggleState( );
   
      /// <summary>
      /// Binds this graph's handlers to the event components on the six button fields and refreshes
      /// the copies of the three plain object fields. Each block runs only when its stored copy is
      /// null, differs from the current field, or the graph is not registered. A block detaches
      /// from the old object, records the new one, adds the event component if it is absent, and
      /// attaches the handlers. Start calls this, so once OnEnable has set the flag, only
      /// reassigned or still-null fields are processed again.
      /// </summary>
      private void SyncUnityHooks()
      {
         // SyncEventListeners has an empty body, so this call does no work.
         SyncEventListeners();
      
         // Video has no event component, so a changed reference only updates the stored copy; its
         // active flag is written when the video state node's events run Relay_True_1 or
         // Relay_False_1.
         if((null == Video_previous) || (Video_previous != Video) || !m_RegisteredForEvents)
         {
             Video_previous = Video;
         }
         if((null == SlideShow_previous) || (SlideShow_previous != SlideShow) || !m_RegisteredForEvents)
         {
             SlideShow_previous = SlideShow;
         }
         {
            // Example: on the first pass SlideShowPause is A, its copy is null and the flag is
            // false. There is nothing to detach, the copy becomes A, A gets the toggle component
            // if needed, and the three handlers are attached. A later pass with the flag true and
            // the copy still A skips this block.
            if((null == SlideShowPause_previous) || (SlideShowPause_previous != SlideShowPause) || !m_RegisteredForEvents)
            {
               // Removing the three handlers from the old object first keeps one subscription per
               // handler. On a re-enable with the same object, this removal followed by the
               // additions below leaves one subscription, not two. Removing a handler that was
               // never added leaves the event unchanged.
               if(null != SlideShowPause_previous)
               {
                   uScript_uGUIToggleButtonEvents component = SlideShowPause_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null != component)
                   {
                       component.ToggleOnCallback -= Instance_ToggleOnCallback_14;
                       component.ToggleOffCallback -= Instance_ToggleOffCallback_14;
                       component.ToggleCallback -= Instance_ToggleCallback_14;
                   }
               }
               // The copy is recorded before the new object is checked. A null SlideShowPause
               // therefore leaves the copy null, and this block runs again on every later pass
               // without doing anything else.
               SlideShowPause_previous = SlideShowPause;
               if (null != SlideShowPause)
               {
                   uScript_uGUIToggleButtonEvents component = SlideShowPause.GetComponent<uScript_uGUIToggleButtonEvents>();
                   // The event component is created on demand, so a button object need not carry
                   // it beforehand. UnregisterEventListeners does not remove it, so it stays on
                   // the object after the graph is disabled.
                   if(null == component)
                   {
                       component = SlideShowPause.AddComponent<uScript_uGUIToggleButtonEvents>();
                   }
                   if(null != component)
                   {
                       // Three handlers are attached, but only ToggleCallback has an effect: its
                       // relay calls TogglePause, while the on and off relays have empty bodies.
                       component.ToggleOnCallback += Instance_ToggleOnCallback_14;
                       component.ToggleOffCallback += Instance_ToggleOffCallback_14;
                       component.ToggleCallback += Instance_ToggleCallback_14;
                   
                   }
               }
            }
         }
         {
            // The same rebind pattern for the previous-slide button, using the click event
            // component and a single Clicked handler that leads to PrevSlide.
            if((null == SlideShowPrev_previous) || (SlideShowPrev_previous != SlideShowPrev) || !m_RegisteredForEvents)
            {
               if(null != SlideShowPrev_previous)
               {
                   uScript_uGUIButtonClickEvent component = SlideShowPrev_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                   if(null != component)
                   {
                       component.Clicked -= Instance_Clicked_16;
                   }
               }
               SlideShowPrev_previous = SlideShowPrev;
               if (null != SlideShowPrev)
               {
                   uScript_uGUIButtonClickEvent component = SlideShowPrev.GetComponent<uScript_uGUIButtonClickEvent>();
                   if(null == component)
                   {
                       component = SlideShowPrev.AddComponent<uScript_uGUIButtonClickEvent>();
                   }
                   if(null != component)
                   {
                       component.Clicked += Instance_Clicked_16;
                   
                   }
               }
            }
         }
         {
            // The same rebind pattern for the next-slide button; its Clicked handler leads to
            // NextSlide.
            if((null == SlideShowNext_previous) || (SlideShowNext_previous != SlideShowNext) || !m_RegisteredForEvents)
            {
               if(null != SlideShowNext_previous)
               {
                   uScript_uGUIButtonClickEvent component = SlideShowNext_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                   if(null != component)
                   {
                       component.Clicked -= Instance_Clicked_17;
                   }
               }
               SlideShowNext_previous = SlideShowNext;
               if (null != SlideShowNext)
               {
                   uScript_uGUIButtonClickEvent component = SlideShowNext.GetComponent<uScript_uGUIButtonClickEvent>();
                   if(null == component)
                   {
                       component = SlideShowNext.AddComponent<uScript_uGUIButtonClickEvent>();
                   }
                   if(null != component)
                   {
                       component.Clicked += Instance_Clicked_17;
                   
                   }
               }
            }
         }
         // Browser, like Video, only has its stored copy refreshed; its active flag is written
         // when WebBrowserState _24 raises its events.
         if((null == Browser_previous) || (Browser_previous != Browser) || !m_RegisteredForEvents)
         {
             Browser_previous = Browser;
         }
         {
            // Launcher button rebind; its toggle-on handler activates Launcher3DState _21.
            // Relay_True_28 and Relay_False_28 repeat this same block before they set the toggle.
            if((null == Launcher3DButton_previous) || (Launcher3DButton_previous != Launcher3DButton) || !m_RegisteredForEvents)
            {
               if(null != Launcher3DButton_previous)
               {
                   uScript_uGUIToggleButtonEvents component = Launcher3DButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null != component)
                   {
                       component.ToggleOnCallback -= Instance_ToggleOnCallback_13;
                       component.ToggleOffCallback -= Instance_ToggleOffCallback_13;
                       component.ToggleCallback -= Instance_ToggleCallback_13;
                   }
               }
               Launcher3DButton_previous = Launcher3DButton;
               if (null != Launcher3DButton)
               {
                   uScript_uGUIToggleButtonEvents component = Launcher3DButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null == component)
                   {
                       component = Launcher3DButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                   }
                   if(null != component)
                   {
                       component.ToggleOnCallback += Instance_ToggleOnCallback_13;
                       component.ToggleOffCallback += Instance_ToggleOffCallback_13;
                       component.ToggleCallback += Instance_ToggleCallback_13;
                   
                   }
               }
            }
         }
         {
            // Browser button rebind; its toggle-on handler activates WebBrowserState _22.
            // Relay_True_30 and Relay_False_30 repeat this block before they set the toggle.
            if((null == BrowserButton_previous) || (BrowserButton_previous != BrowserButton) || !m_RegisteredForEvents)
            {
               if(null != BrowserButton_previous)
               {
                   uScript_uGUIToggleButtonEvents component = BrowserButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null != component)
                   {
                       component.ToggleOnCallback -= Instance_ToggleOnCallback_11;
                       component.ToggleOffCallback -= Instance_ToggleOffCallback_11;
                       component.ToggleCallback -= Instance_ToggleCallback_11;
                   }
               }
               BrowserButton_previous = BrowserButton;
               if (null != BrowserButton)
               {
                   uScript_uGUIToggleButtonEvents component = BrowserButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null == component)
                   {
                       component = BrowserButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                   }
                   if(null != component)
                   {
                       component.ToggleOnCallback += Instance_ToggleOnCallback_11;
                       component.ToggleOffCallback += Instance_ToggleOffCallback_11;
                       component.ToggleCallback += Instance_ToggleCallback_11;
                   
                   }
               }
            }
         }
         {
            // Presentation button rebind; its toggle-on handler activates PresentationState _7.
            // Relay_True_32 and Relay_False_32 repeat this block before they set the toggle.
            if((null == PresentationButton_previous) || (PresentationButton_previous != PresentationButton) || !m_RegisteredForEvents)
            {
               if(null != PresentationButton_previous)
               {
                   uScript_uGUIToggleButtonEvents component = PresentationButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null != component)
                   {
                       component.ToggleOnCallback -= Instance_ToggleOnCallback_8;
                       component.ToggleOffCallback -= Instance_ToggleOffCallback_8;
                       component.ToggleCallback -= Instance_ToggleCallback_8;
                   }
               }
               PresentationButton_previous = PresentationButton;
               if (null != PresentationButton)
               {
                   uScript_uGUIToggleButtonEvents component = PresentationButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null == component)
                   {
                       component = PresentationButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                   }
                   if(null != component)
                   {
                       component.ToggleOnCallback += Instance_ToggleOnCallback_8;
                       component.ToggleOffCallback += Instance_ToggleOffCallback_8;
                       component.ToggleCallback += Instance_ToggleCallback_8;
                   
                   }
               }
            }
         }
      }
      /// <summary>
      /// Does the same work as SyncUnityHooks, block for block. OnEnable calls it while
      /// m_RegisteredForEvents is false, either from construction or from OnDisable. Every block
      /// therefore runs, and each assigned button is rebound even if its reference did not change.
      /// </summary>
      private void RegisterForUnityHooks()
      {
         SyncEventListeners();
      
         // While the graph is unregistered this check always passes, so the copy is refreshed even
         // when Video is unchanged.
         if((null == Video_previous) || (Video_previous != Video) || !m_RegisteredForEvents)
         {
             Video_previous = Video;
         }
         if((null == SlideShow_previous) || (SlideShow_previous != SlideShow) || !m_RegisteredForEvents)
         {
             SlideShow_previous = SlideShow;
         }
         {
            // Example after a disable and re-enable: SlideShowPause and its copy are both A and
            // the flag is false. A's handlers, already removed by OnDisable, are removed again,
            // which changes nothing, and then each handler is added once.
            if((null == SlideShowPause_previous) || (SlideShowPause_previous != SlideShowPause) || !m_RegisteredForEvents)
            {
               if(null != SlideShowPause_previous)
               {
                   uScript_uGUIToggleButtonEvents component = SlideShowPause_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null != component)
                   {
                       component.ToggleOnCallback -= Instance_ToggleOnCallback_14;
                       component.ToggleOffCallback -= Instance_ToggleOffCallback_14;
                       component.ToggleCallback -= Instance_ToggleCallback_14;
                   }
               }
               SlideShowPause_previous = SlideShowPause;
               if (null != SlideShowPause)
               {
                   uScript_uGUIToggleButtonEvents component = SlideShowPause.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null == component)
                   {
                       component = SlideShowPause.AddComponent<uScript_uGUIToggleButtonEvents>();
                   }
                   if(null != component)
                   {
                       component.ToggleOnCallback += Instance_ToggleOnCallback_14;
                       component.ToggleOffCallback += Instance_ToggleOffCallback_14;
                       component.ToggleCallback += Instance_ToggleCallback_14;
                   
                   }
               }
            }
         }
         {
            // Previous-slide button rebind, identical to the block in SyncUnityHooks.
            if((null == SlideShowPrev_previous) || (SlideShowPrev_previous != SlideShowPrev) || !m_RegisteredForEvents)
            {
               if(null != SlideShowPrev_previous)
               {
                   uScript_uGUIButtonClickEvent component = SlideShowPrev_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                   if(null != component)
                   {
                       component.Clicked -= Instance_Clicked_16;
                   }
               }
               SlideShowPrev_previous = SlideShowPrev;
               if (null != SlideShowPrev)
               {
                   uScript_uGUIButtonClickEvent component = SlideShowPrev.GetComponent<uScript_uGUIButtonClickEvent>();
                   if(null == component)
                   {
                       component = SlideShowPrev.AddComponent<uScript_uGUIButtonClickEvent>();
                   }
                   if(null != component)
                   {
                       component.Clicked += Instance_Clicked_16;
                   
                   }
               }
            }
         }
         {
            // Next-slide button rebind, identical to the block in SyncUnityHooks.
            if((null == SlideShowNext_previous) || (SlideShowNext_previous != SlideShowNext) || !m_RegisteredForEvents)
            {
               if(null != SlideShowNext_previous)
               {
                   uScript_uGUIButtonClickEvent component = SlideShowNext_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                   if(null != component)
                   {
                       component.Clicked -= Instance_Clicked_17;
                   }
               }
               SlideShowNext_previous = SlideShowNext;
               if (null != SlideShowNext)
               {
                   uScript_uGUIButtonClickEvent component = SlideShowNext.GetComponent<uScript_uGUIButtonClickEvent>();
                   if(null == component)
                   {
                       component = SlideShowNext.AddComponent<uScript_uGUIButtonClickEvent>();
                   }
                   if(null != component)
                   {
                       component.Clicked += Instance_Clicked_17;
                   
                   }
               }
            }
         }
         if((null == Browser_previous) || (Browser_previous != Browser) || !m_RegisteredForEvents)
         {
             Browser_previous = Browser;
         }
         {
            // Launcher button rebind; when the reference is unchanged, the remove-then-add pair
            // still leaves a single subscription.
            if((null == Launcher3DButton_previous) || (Launcher3DButton_previous != Launcher3DButton) || !m_RegisteredForEvents)
            {
               if(null != Launcher3DButton_previous)
               {
                   uScript_uGUIToggleButtonEvents component = Launcher3DButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null != component)
                   {
                       component.ToggleOnCallback -= Instance_ToggleOnCallback_13;
                       component.ToggleOffCallback -= Instance_ToggleOffCallback_13;
                       component.ToggleCallback -= Instance_ToggleCallback_13;
                   }
               }
               Launcher3DButton_previous = Launcher3DButton;
               if (null != Launcher3DButton)
               {
                   uScript_uGUIToggleButtonEvents component = Launcher3DButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null == component)
                   {
                       component = Launcher3DButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                   }
                   if(null != component)
                   {
                       component.ToggleOnCallback += Instance_ToggleOnCallback_13;
                       component.ToggleOffCallback += Instance_ToggleOffCallback_13;
                       component.ToggleCallback += Instance_ToggleCallback_13;
                   
                   }
               }
            }
         }
         {
            // Browser button rebind, identical to the block in SyncUnityHooks.
            if((null == BrowserButton_previous) || (BrowserButton_previous != BrowserButton) || !m_RegisteredForEvents)
            {
               if(null != BrowserButton_previous)
               {
                   uScript_uGUIToggleButtonEvents component = BrowserButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null != component)
                   {
                       component.ToggleOnCallback -= Instance_ToggleOnCallback_11;
                       component.ToggleOffCallback -= Instance_ToggleOffCallback_11;
                       component.ToggleCallback -= Instance_ToggleCallback_11;
                   }
               }
               BrowserButton_previous = BrowserButton;
               if (null != BrowserButton)
               {
                   uScript_uGUIToggleButtonEvents component = BrowserButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null == component)
                   {
                       component = BrowserButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                   }
                   if(null != component)
                   {
                       component.ToggleOnCallback += Instance_ToggleOnCallback_11;
                       component.ToggleOffCallback += Instance_ToggleOffCallback_11;
                       component.ToggleCallback += Instance_ToggleCallback_11;
                   
                   }
               }
            }
         }
         {
            // Presentation button rebind, identical to the block in SyncUnityHooks.
            if((null == PresentationButton_previous) || (PresentationButton_previous != PresentationButton) || !m_RegisteredForEvents)
            {
               if(null != PresentationButton_previous)
               {
                   uScript_uGUIToggleButtonEvents component = PresentationButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null != component)
                   {
                       component.ToggleOnCallback -= Instance_ToggleOnCallback_8;
                       component.ToggleOffCallback -= Instance_ToggleOffCallback_8;
                       component.ToggleCallback -= Instance_ToggleCallback_8;
                   }
               }
               PresentationButton_previous = PresentationButton;
               if (null != PresentationButton)
               {
                   uScript_uGUIToggleButtonEvents component = PresentationButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                   if(null == component)
                   {
                       component = PresentationButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                   }
                   if(null != component)
                   {
                       component.ToggleOnCallback += Instance_ToggleOnCallback_8;
                       component.ToggleOffCallback += Instance_ToggleOffCallback_8;
                       component.ToggleCallback += Instance_ToggleCallback_8;
                   
                   }
               }
            }
         }
      }
      /// <summary>
      /// Has an empty body, so the calls from Update and from both hook methods perform no work.
      /// </summary>
      private void SyncEventListeners()
      {
      }
      /// <summary>
      /// Detaches the handlers from whatever the six button fields currently reference, not from
      /// the *_previous copies. The event components stay on the objects. Plain object fields and
      /// the state-node events subscribed in Awake are not touched here.
      /// </summary>
      private void UnregisterEventListeners()
      {
      
      // A null field is skipped. Unity's null comparison also skips a destroyed object.
      if ((null != SlideShowPause))
      {
          uScript_uGUIToggleButtonEvents component = SlideShowPause.GetComponent<uScript_uGUIToggleButtonEvents>();
          if(null != component)
          {
              component.ToggleOnCallback -= Instance_ToggleOnCallback_14;
              component.ToggleOffCallback -= Instance_ToggleOffCallback_14;
              component.ToggleCallback -= Instance_ToggleCallback_14;
          }
      }
      if ((null != SlideShowPrev))
      {
          uScript_uGUIButtonClickEvent component = SlideShowPrev.GetComponent<uScript_uGUIButtonClickEvent>();
          if(null != component)
          {
              component.Clicked -= Instance_Clicked_16;
          }
      }
      if ((null != SlideShowNext))
      {
          uScript_uGUIButtonClickEvent component = SlideShowNext.GetComponent<uScript_uGUIButtonClickEvent>();
          if(null != component)
          {
              component.Clicked -= Instance_Clicked_17;
          }
      }
      // The launcher, browser and presentation toggles each lose the same three handlers that the
      // hook methods attached.
      if ((null != Launcher3DButton))
      {
          uScript_uGUIToggleButtonEvents component = Launcher3DButton.GetComponent<uScript_uGUIToggleButtonEvents>();
          if(null != component)
          {
              component.ToggleOnCallback -= Instance_ToggleOnCallback_13;
              component.ToggleOffCallback -= Instance_ToggleOffCallback_13;
              component.ToggleCallback -= Instance_ToggleCallback_13;
          }
      }
      if ((null != BrowserButton))
      {
          uScript_uGUIToggleButtonEvents component = BrowserButton.GetComponent<uScript_uGUIToggleButtonEvents>();
          if(null != component)
          {
              component.ToggleOnCallback -= Instance_ToggleOnCallback_11;
              component.ToggleOffCallback -= Instance_ToggleOffCallback_11;
              component.ToggleCallback -= Instance_ToggleCallback_11;
          }
      }
      if ((null != PresentationButton))
      {
          uScript_uGUIToggleButtonEvents component = PresentationButton.GetComponent<uScript_uGUIToggleButtonEvents>();
          if(null != component)
          {
              component.ToggleOnCallback -= Instance_ToggleOnCallback_8;
              component.ToggleOffCallback -= Instance_ToggleOffCallback_8;
              component.ToggleCallback -= Instance_ToggleCallback_8;
          }
      }
      }
      /// <summary>
      /// Stores g, then passes it to each of the 13 logic nodes, so all of them receive the same
      /// parent object.
      /// </summary>
      public override void SetParent(GameObject g) {
         parentGameObject = g;
         logic_uScriptAct_SetBool_uScriptAct_SetBool_1.SetParent(g);
         logic_uScriptAct_SetBool_uScriptAct_SetBool_4.SetParent(g);
         logic_uScriptAct_PresentationSlideShowState_uScriptAct_PresentationSlideShowState_5.SetParent(g);
         logic_uScriptAct_PresentationState_uScriptAct_PresentationState_7.SetParent(g);
         logic_uScriptAct_SlideShowControl_uScriptAct_SlideShowControl_20.SetParent(g);
         logic_uScriptAct_IndividualUsageLauncher3DState_uScriptAct_IndividualUsageLauncher3DState_21.SetParent(g);
         logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_22.SetParent(g);
         logic_uScriptAct_IndividualUsagePresentationVideoState_uScriptAct_IndividualUsagePresentationVideoState_23.SetParent(g);
         logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_24.SetParent(g);
         logic_uScriptAct_SetBool_uScriptAct_SetBool_27.SetParent(g);
         logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_28.SetParent(g);
         logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_30.SetParent(g);
         logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_32.SetParent(g);
      }
   /// <summary>
   /// Subscribes to OnActivate and OnDeactivate on the six state nodes; SlideShowControl, SetBool
   /// and toggle-state nodes are only called directly. These subscriptions last until OnDestroy
   /// rather than following enable and disable, so state events still reach the relays while the
   /// button handlers are detached.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PresentationSlideShowState_uScriptAct_PresentationSlideShowState_5.OnActivate += uScriptAct_PresentationSlideShowState_OnActivate_5;
      logic_uScriptAct_PresentationSlideShowState_uScriptAct_PresentationSlideShowState_5.OnDeactivate += uScriptAct_PresentationSlideShowState_OnDeactivate_5;
      logic_uScriptAct_PresentationState_uScriptAct_PresentationState_7.OnActivate += uScriptAct_PresentationState_OnActivate_7;
      logic_uScriptAct_PresentationState_uScriptAct_PresentationState_7.OnDeactivate += uScriptAct_PresentationState_OnDeactivate_7;
      logic_uScriptAct_IndividualUsageLauncher3DState_uScriptAct_IndividualUsageLauncher3DState_21.OnActivate += uScriptAct_IndividualUsageLauncher3DState_OnActivate_21;
      logic_uScriptAct_IndividualUsageLauncher3DState_uScriptAct_IndividualUsageLauncher3DState_21.OnDeactivate += uScriptAct_IndividualUsageLauncher3DState_OnDeactivate_21;
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_22.OnActivate += uScriptAct_IndividualUsageWebBrowserState_OnActivate_22;
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_22.OnDeactivate += uScriptAct_IndividualUsageWebBrowserState_OnDeactivate_22;
      logic_uScriptAct_IndividualUsagePresentationVideoState_uScriptAct_IndividualUsagePresentationVideoState_23.OnActivate += uScriptAct_IndividualUsagePresentationVideoState_OnActivate_23;
      logic_uScriptAct_IndividualUsagePresentationVideoState_uScriptAct_IndividualUsagePresentationVideoState_23.OnDeactivate += uScriptAct_IndividualUsagePresentationVideoState_OnDeactivate_23;
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_24.OnActivate += uScriptAct_IndividualUsageWebBrowserState_OnActivate_24;
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_24.OnDeactivate += uScriptAct_IndividualUsageWebBrowserState_OnDeactivate_24;
   }
   /// <summary>
   /// Runs the rebind pass and then marks the graph registered. If OnEnable has already set the
   /// flag, only fields whose copy is null or whose reference changed are processed.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Rebinds while the flag is still false, so every block runs. Setting the flag afterwards is
   /// what lets later passes skip unchanged fields.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Detaches the button handlers and clears the flag, so the next OnEnable reattaches them even
   /// to unchanged objects.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Calls the empty listener sync once per frame. No rebinding happens here, so a button
   /// reassigned while enabled is picked up by the next OnEnable or Start, or, for the three toggle
   /// buttons, by the relay that sets their state.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
   }
   /// <summary>
   /// Mirrors Awake, removing the same twelve subscriptions from the six state nodes.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PresentationSlideShowState_uScriptAct_PresentationSlideShowState_5.OnActivate -= uScriptAct_PresentationSlideShowState_OnActivate_5;
      logic_uScriptAct_PresentationSlideShowState_uScriptAct_PresentationSlideShowState_5.OnDeactivate -= uScriptAct_PresentationSlideShowState_OnDeactivate_5;
      logic_uScriptAct_PresentationState_uScriptAct_PresentationState_7.OnActivate -= uScriptAct_PresentationState_OnActivate_7;
      logic_uScriptAct_PresentationState_uScriptAct_PresentationState_7.OnDeactivate -= uScriptAct_PresentationState_OnDeactivate_7;
      logic_uScriptAct_IndividualUsageLauncher3DState_uScriptAct_IndividualUsageLauncher3DState_21.OnActivate -= uScriptAct_IndividualUsageLauncher3DState_OnActivate_21;
      logic_uScriptAct_IndividualUsageLauncher3DState_uScriptAct_IndividualUsageLauncher3DState_21.OnDeactivate -= uScriptAct_IndividualUsageLauncher3DState_OnDeactivate_21;
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_22.OnActivate -= uScriptAct_IndividualUsageWebBrowserState_OnActivate_22;
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_22.OnDeactivate -= uScriptAct_IndividualUsageWebBrowserState_OnDeactivate_22;
      logic_uScriptAct_IndividualUsagePresentationVideoState_uScriptAct_IndividualUsagePresentationVideoState_23.OnActivate -= uScriptAct_IndividualUsagePresentationVideoState_OnActivate_23;
      logic_uScriptAct_IndividualUsagePresentationVideoState_uScriptAct_IndividualUsagePresentationVideoState_23.OnDeactivate -= uScriptAct_IndividualUsagePresentationVideoState_OnDeactivate_23;
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_24.OnActivate -= uScriptAct_IndividualUsageWebBrowserState_OnActivate_24;
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_24.OnDeactivate -= uScriptAct_IndividualUsageWebBrowserState_OnDeactivate_24;
   }
   /// <summary>
   /// Adapts the toggle event's sender and EventArgs signature, both ignored, to the parameterless
   /// relay. A toggle-on of the presentation button leads to PresentationState _7.Activate.
   /// </summary>
   void Instance_ToggleOnCallback_8(object o, EventArgs e)
   {
      Relay_ToggleOnCallback_8();
   }
   /// <summary>
   /// Only asks the state node to activate. The button's own toggle state is set later, when that
   /// node's OnActivate event reaches Relay_True_32.
   /// </summary>
   private void Relay_ToggleOnCallback_8()
   {
      {
         Relay_Activate_7();
      }
   }
   
   void Instance_ToggleOffCallback_8(object o, EventArgs e)
   {
      Relay_ToggleOffCallback_8();
   }
   /// <summary>
   /// Turning the presentation button off does nothing. Its toggle is turned off only by
   /// Relay_False_32 when the state node deactivates.
   /// </summary>
   private void Relay_ToggleOffCallback_8()
   {
   }
   
   void Instance_ToggleCallback_8(object o, EventArgs e)
   {
      Relay_ToggleCallback_8();
   }
   /// <summary>
   /// The general toggle event is ignored for this button; only toggle-on has an effect.
   /// </summary>
   private void Relay_ToggleCallback_8()
   {
   }
   
   /// <summary>
   /// A toggle-on of the browser button leads to WebBrowserState _22.Activate.
   /// </summary>
   void Instance_ToggleOnCallback_11(object o, EventArgs e)
   {
      Relay_ToggleOnCallback_11();
   }
   /// <summary>
   /// The browser button's toggle is set back only through that node's events, via Relay_True_30
   /// and Relay_False_30.
   /// </summary>
   private void Relay_ToggleOnCallback_11()
   {
      {
         Relay_Activate_22();
      }
   }
   
   void Instance_ToggleOffCallback_11(object o, EventArgs e)
   {
      Relay_ToggleOffCallback_11();
   }
   /// <summary>
   /// Turning the browser button off has no effect here.
   /// </summary>
   private void Relay_ToggleOffCallback_11()
   {
   }
   
   void Instance_ToggleCallback_11(object o, EventArgs e)
   {
      Relay_ToggleCallback_11();
   }
   private void Relay_ToggleCallback_11()
   {
   }
   
   /// <summary>
   /// A toggle-on of the launcher button leads to Launcher3DState _21.Activate.
   /// </summary>
   void Instance_ToggleOnCallback_13(object o, EventArgs e)
   {
      Relay_ToggleOnCallback_13();
   }
   /// <summary>
   /// The launcher toggle is set back only through that node's events, via Relay_True_28 and
   /// Relay_False_28.
   /// </summary>
   private void Relay_ToggleOnCallback_13()
   {
      {
         Relay_Activate_21();
      }
   }
   
   void Instance_ToggleOffCallback_13(object o, EventArgs e)
   {
      Relay_ToggleOffCallback_13();
   }
   /// <summary>
   /// Turning the launcher button off has no effect here.
   /// </summary>
   private void Relay_ToggleOffCallback_13()
   {
   }
   
   void Instance_ToggleCallback_13(object o, EventArgs e)
   {
      Relay_ToggleCallback_13();
   }
   private void Relay_ToggleCallback_13()
   {
   }
   
   void Instance_ToggleOnCallback_14(object o, EventArgs e)
   {
      Relay_ToggleOnCallback_14();
   }
   /// <summary>
   /// The pause button's on and off events are ignored. Pausing is driven by the general
   /// ToggleCallback below, so the direction of the toggle does not matter.
   /// </summary>
   private void Relay_ToggleOnCallback_14()
   {
   }
   
   void Instance_ToggleOffCallback_14(object o, EventArgs e)
   {
      Relay_ToggleOffCallback_14();
   }
   private void Relay_ToggleOffCallback_14()
   {
   }
   
   void Instance_ToggleCallback_14(object o, EventArgs e)
   {
      Relay_ToggleCallback_14();
   }
   /// <summary>
   /// Calls TogglePause on SlideShowControl _20 once per ToggleCallback event. The control decides
   /// the resulting state, and this graph never sets the pause toggle itself.
   /// </summary>
   private void Relay_ToggleCallback_14()
   {
      {
         Relay_TogglePause_20();
      }
   }
   
   void Instance_Clicked_16(object o, EventArgs e)
   {
      Relay_Clicked_16();
   }
   /// <summary>
   /// A click on the previous-slide button calls PrevSlide. SlideShowControl has no subscribed
   /// events, so nothing flows back from it.
   /// </summary>
   private void Relay_Clicked_16()
   {
      {
         Relay_PrevSlide_20();
      }
   }
   
   void Instance_Clicked_17(object o, EventArgs e)
   {
      Relay_Clicked_17();
   }
   /// <summary>
   /// A click on the next-slide button calls NextSlide on the same control node.
   /// </summary>
   private void Relay_Clicked_17()
   {
      {
         Relay_NextSlide_20();
      }
   }
   
   /// <summary>
   /// Raised by PresentationSlideShowState _5; the relay sets SlideShow's active flag through
   /// SetBool node _4's True path.
   /// </summary>
   void uScriptAct_PresentationSlideShowState_OnActivate_5(object o, EventArgs e)
   {
      Relay_OnActivate_5();
   }
   private void Relay_OnActivate_5()
   {
         Relay_True_4();
   }
   
   void uScriptAct_PresentationSlideShowState_OnDeactivate_5(object o, EventArgs e)
   {
      Relay_OnDeactivate_5();
   }
   /// <summary>
   /// Deactivation of the slideshow state runs SetBool node _4's False path, which writes
   /// SlideShow.active.
   /// </summary>
   private void Relay_OnDeactivate_5()
   {
         Relay_False_4();
   }
   
   /// <summary>
   /// Asks PresentationSlideShowState _5 to activate; results reach this graph only through that
   /// node's events subscribed in Awake.
   /// </summary>
   private void Relay_Activate_5()
   {
      logic_uScriptAct_PresentationSlideShowState_uScriptAct_PresentationSlideShowState_5.Activate();
   }
   
   void uScriptAct_PresentationState_OnActivate_7(object o, EventArgs e)
   {
      Relay_OnActivate_7();
   }
   /// <summary>
   /// Presentation state activation sets the presentation button's toggle through Relay_True_32,
   /// keeping the UI in step with the state node.
   /// </summary>
   private void Relay_OnActivate_7()
   {
         Relay_True_32();
   }
   
   void uScriptAct_PresentationState_OnDeactivate_7(object o, EventArgs e)
   {
      Relay_OnDeactivate_7();
   }
   /// <summary>
   /// Presentation state deactivation sets the presentation button's toggle through Relay_False_32.
   /// </summary>
   private void Relay_OnDeactivate_7()
   {
         Relay_False_32();
   }
   
   /// <summary>
   /// Called from the presentation button's toggle-on relay.
   /// </summary>
   private void Relay_Activate_7()
   {
      logic_uScriptAct_PresentationState_uScriptAct_PresentationState_7.Activate();
   }
   
   /// <summary>
   /// This call and the NextSlide and TogglePause relays below are one-way calls into
   /// SlideShowControl _20.
   /// </summary>
   private void Relay_PrevSlide_20()
   {
      logic_uScriptAct_SlideShowControl_uScriptAct_SlideShowControl_20.PrevSlide();
   }
   
   private void Relay_NextSlide_20()
   {
      logic_uScriptAct_SlideShowControl_uScriptAct_SlideShowControl_20.NextSlide();
   }
   
   private void Relay_TogglePause_20()
   {
      logic_uScriptAct_SlideShowControl_uScriptAct_SlideShowControl_20.TogglePause();
   }
   
   void uScriptAct_IndividualUsageLauncher3DState_OnActivate_21(object o, EventArgs e)
   {
      Relay_OnActivate_21();
   }
   /// <summary>
   /// Launcher state activation sets the launcher button's toggle through Relay_True_28.
   /// </summary>
   private void Relay_OnActivate_21()
   {
         Relay_True_28();
   }
   
   void uScriptAct_IndividualUsageLauncher3DState_OnDeactivate_21(object o, EventArgs e)
   {
      Relay_OnDeactivate_21();
   }
   /// <summary>
   /// Launcher state deactivation sets the launcher button's toggle through Relay_False_28.
   /// </summary>
   private void Relay_OnDeactivate_21()
   {
         Relay_False_28();
   }
   
   /// <summary>
   /// Called from the launcher button's toggle-on relay.
   /// </summary>
   private void Relay_Activate_21()
   {
      logic_uScriptAct_IndividualUsageLauncher3DState_uScriptAct_IndividualUsageLauncher3DState_21.Activate();
   }
   
   void uScriptAct_IndividualUsageWebBrowserState_OnActivate_22(object o, EventArgs e)
   {
      Relay_OnActivate_22();
   }
   /// <summary>
   /// WebBrowserState _22 activation sets the browser button's toggle through Relay_True_30.
   /// </summary>
   private void Relay_OnActivate_22()
   {
         Relay_True_30();
   }
   
   void uScriptAct_IndividualUsageWebBrowserState_OnDeactivate_22(object o, EventArgs e)
   {
      Relay_OnDeactivate_22();
   }
   /// <summary>
   /// WebBrowserState _22 deactivation sets the browser button's toggle through Relay_False_30.
   /// </summary>
   private void Relay_OnDeactivate_22()
   {
         Relay_False_30();
   }
   
   /// <summary>
   /// Called from the browser button's toggle-on relay.
   /// </summary>
   private void Relay_Activate_22()
   {
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_22.Activate();
   }
   
   void uScriptAct_IndividualUsagePresentationVideoState_OnActivate_23(object o, EventArgs e)
   {
      Relay_OnActivate_23();
   }
   /// <summary>
   /// Video state activation writes Video's active flag through SetBool node _1's True path.
   /// </summary>
   private void Relay_OnActivate_23()
   {
         Relay_True_1();
   }
   
   void uScriptAct_IndividualUsagePresentationVideoState_OnDeactivate_23(object o, EventArgs e)
   {
      Relay_OnDeactivate_23();
   }
   /// <summary>
   /// Video state deactivation writes Video's active flag through SetBool node _1's False path.
   /// </summary>
   private void Relay_OnDeactivate_23()
   {
         Relay_False_1();
   }
   
   private void Relay_Activate_23()
   {
      logic_uScriptAct_IndividualUsagePresentationVideoState_uScriptAct_IndividualUsagePresentationVideoState_23.Activate();
   }
   
   void uScriptAct_IndividualUsageWebBrowserState_OnActivate_24(object o, EventArgs e)
   {
      Relay_OnActivate_24();
   }
   /// <summary>
   /// WebBrowserState _24 is a separate instance from _22. Its events drive the Browser object's
   /// active flag, while _22's events drive the browser button's toggle.
   /// </summary>
   private void Relay_OnActivate_24()
   {
         Relay_True_27();
   }
   
   void uScriptAct_IndividualUsageWebBrowserState_OnDeactivate_24(object o, EventArgs e)
   {
      Relay_OnDeactivate_24();
   }
   /// <summary>
   /// Deactivation of _24 writes Browser's active flag through SetBool node _27's False path.
   /// </summary>
   private void Relay_OnDeactivate_24()
   {
         Relay_False_27();
   }
   
   private void Relay_Activate_24()
   {
      logic_uScriptAct_IndividualUsageWebBrowserState_uScriptAct_IndividualUsageWebBrowserState_24.Activate();
   }
   
   /// <summary>
   /// SetBool writes its result into Target_1 through the out parameter. That value is copied into
   /// the cached property and then pushed onto Video. Example: the video state activates, Target_1
   /// receives the True path's value, and Video.active is set to it; if Video is null, only the two
   /// fields change.
   /// </summary>
   private void Relay_True_1()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_1.True(out logic_uScriptAct_SetBool_Target_1);
      property_active_Detox_ScriptEditor_Parameter_active_2 = logic_uScriptAct_SetBool_Target_1;
      property_active_Detox_ScriptEditor_Parameter_active_2_Set_Refresh();
   }
   
   /// <summary>
   /// Same three steps with the False path: out value, cached property, then Video.active when
   /// Video is assigned.
   /// </summary>
   private void Relay_False_1()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_1.False(out logic_uScriptAct_SetBool_Target_1);
      property_active_Detox_ScriptEditor_Parameter_active_2 = logic_uScriptAct_SetBool_Target_1;
      property_active_Detox_ScriptEditor_Parameter_active_2_Set_Refresh();
   }
   
   /// <summary>
   /// The SetBool result flows through Target_4 into the cached property for SlideShow, which is
   /// then written to SlideShow.active.
   /// </summary>
   private void Relay_True_4()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_4.True(out logic_uScriptAct_SetBool_Target_4);
      property_active_Detox_ScriptEditor_Parameter_active_6 = logic_uScriptAct_SetBool_Target_4;
      property_active_Detox_ScriptEditor_Parameter_active_6_Set_Refresh();
   }
   
   /// <summary>
   /// The False path of SetBool node _4 reaches SlideShow.active the same way.
   /// </summary>
   private void Relay_False_4()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_4.False(out logic_uScriptAct_SetBool_Target_4);
      property_active_Detox_ScriptEditor_Parameter_active_6 = logic_uScriptAct_SetBool_Target_4;
      property_active_Detox_ScriptEditor_Parameter_active_6_Set_Refresh();
   }
   
   /// <summary>
   /// The SetBool result flows through Target_27 into the cached property for Browser, which is
   /// then written to Browser.active.
   /// </summary>
   private void Relay_True_27()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_27.True(out logic_uScriptAct_SetBool_Target_27);
      property_active_Detox_ScriptEditor_Parameter_active_25 = logic_uScriptAct_SetBool_Target_27;
      property_active_Detox_ScriptEditor_Parameter_active_25_Set_Refresh();
   }
   
   /// <summary>
   /// The False path of SetBool node _27 reaches Browser.active the same way.
   /// </summary>
   private void Relay_False_27()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_27.False(out logic_uScriptAct_SetBool_Target_27);
      property_active_Detox_ScriptEditor_Parameter_active_25 = logic_uScriptAct_SetBool_Target_27;
      property_active_Detox_ScriptEditor_Parameter_active_25_Set_Refresh();
   }
   
   /// <summary>
   /// Before it sets the launcher toggle, this repeats the rebind check for Launcher3DButton. A
   /// reference changed since the last pass therefore moves its handlers first, and the toggle node
   /// gets the object that is currently bound.
   /// </summary>
   private void Relay_True_28()
   {
      // Example: the field changed from A to B after Start, and the copy is still A. A loses its
      // three handlers, B gets the toggle component if needed plus the handlers, and the copy
      // becomes B.
      if((null == Launcher3DButton_previous) || (Launcher3DButton_previous != Launcher3DButton) || !m_RegisteredForEvents)
      {
         if(null != Launcher3DButton_previous)
         {
             uScript_uGUIToggleButtonEvents component = Launcher3DButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null != component)
             {
                 component.ToggleOnCallback -= Instance_ToggleOnCallback_13;
                 component.ToggleOffCallback -= Instance_ToggleOffCallback_13;
                 component.ToggleCallback -= Instance_ToggleCallback_13;
             }
         }
         Launcher3DButton_previous = Launcher3DButton;
         if (null != Launcher3DButton)
         {
             uScript_uGUIToggleButtonEvents component = Launcher3DButton.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null == component)
             {
                 component = Launcher3DButton.AddComponent<uScript_uGUIToggleButtonEvents>();
             }
             if(null != component)
             {
                 component.ToggleOnCallback += Instance_ToggleOnCallback_13;
                 component.ToggleOffCallback += Instance_ToggleOffCallback_13;
                 component.ToggleCallback += Instance_ToggleCallback_13;
             
             }
         }
      }
      // The current field is passed as it is and may be null when no launcher button is assigned;
      // in that case the block above did nothing beyond recording null.
      logic_uScriptAct_uGUISetToggleState_toggle_28 = Launcher3DButton;
      logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_28.True(logic_uScriptAct_uGUISetToggleState_toggle_28);
   }
   
   /// <summary>
   /// Mirror of Relay_True_28 that sends the toggle node's False path after the same rebind check.
   /// </summary>
   private void Relay_False_28()
   {
      if((null == Launcher3DButton_previous) || (Launcher3DButton_previous != Launcher3DButton) || !m_RegisteredForEvents)
      {
         if(null != Launcher3DButton_previous)
         {
             uScript_uGUIToggleButtonEvents component = Launcher3DButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null != component)
             {
                 component.ToggleOnCallback -= Instance_ToggleOnCallback_13;
                 component.ToggleOffCallback -= Instance_ToggleOffCallback_13;
                 component.ToggleCallback -= Instance_ToggleCallback_13;
             }
         }
         Launcher3DButton_previous = Launcher3DButton;
         if (null != Launcher3DButton)
         {
             uScript_uGUIToggleButtonEvents component = Launcher3DButton.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null == component)
             {
                 component = Launcher3DButton.AddComponent<uScript_uGUIToggleButtonEvents>();
             }
             if(null != component)
             {
                 component.ToggleOnCallback += Instance_ToggleOnCallback_13;
                 component.ToggleOffCallback += Instance_ToggleOffCallback_13;
                 component.ToggleCallback += Instance_ToggleCallback_13;
             
             }
         }
      }
      // The toggle node receives the launcher button that the block above has just bound.
      logic_uScriptAct_uGUISetToggleState_toggle_28 = Launcher3DButton;
      logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_28.False(logic_uScriptAct_uGUISetToggleState_toggle_28);
   }
   
   /// <summary>
   /// Repeats the browser button rebind check before setting its toggle, so handlers follow a
   /// reassigned reference.
   /// </summary>
   private void Relay_True_30()
   {
      if((null == BrowserButton_previous) || (BrowserButton_previous != BrowserButton) || !m_RegisteredForEvents)
      {
         if(null != BrowserButton_previous)
         {
             uScript_uGUIToggleButtonEvents component = BrowserButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null != component)
             {
                 component.ToggleOnCallback -= Instance_ToggleOnCallback_11;
                 component.ToggleOffCallback -= Instance_ToggleOffCallback_11;
                 component.ToggleCallback -= Instance_ToggleCallback_11;
             }
         }
         BrowserButton_previous = BrowserButton;
         if (null != BrowserButton)
         {
             uScript_uGUIToggleButtonEvents component = BrowserButton.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null == component)
             {
                 component = BrowserButton.AddComponent<uScript_uGUIToggleButtonEvents>();
             }
             if(null != component)
             {
                 component.ToggleOnCallback += Instance_ToggleOnCallback_11;
                 component.ToggleOffCallback += Instance_ToggleOffCallback_11;
                 component.ToggleCallback += Instance_ToggleCallback_11;
             
             }
         }
      }
      // The toggle node receives the current browser button, which may be null.
      logic_uScriptAct_uGUISetToggleState_toggle_30 = BrowserButton;
      logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_30.True(logic_uScriptAct_uGUISetToggleState_toggle_30);
   }
   
   /// <summary>
   /// Mirror of Relay_True_30 that uses the toggle node's False path.
   /// </summary>
   private void Relay_False_30()
   {
      if((null == BrowserButton_previous) || (BrowserButton_previous != BrowserButton) || !m_RegisteredForEvents)
      {
         if(null != BrowserButton_previous)
         {
             uScript_uGUIToggleButtonEvents component = BrowserButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null != component)
             {
                 component.ToggleOnCallback -= Instance_ToggleOnCallback_11;
                 component.ToggleOffCallback -= Instance_ToggleOffCallback_11;
                 component.ToggleCallback -= Instance_ToggleCallback_11;
             }
         }
         BrowserButton_previous = BrowserButton;
         if (null != BrowserButton)
         {
             uScript_uGUIToggleButtonEvents component = BrowserButton.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null == component)
             {
                 component = BrowserButton.AddComponent<uScript_uGUIToggleButtonEvents>();
             }
             if(null != component)
             {
                 component.ToggleOnCallback += Instance_ToggleOnCallback_11;
                 component.ToggleOffCallback += Instance_ToggleOffCallback_11;
                 component.ToggleCallback += Instance_ToggleCallback_11;
             
             }
         }
      }
      logic_uScriptAct_uGUISetToggleState_toggle_30 = BrowserButton;
      logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_30.False(logic_uScriptAct_uGUISetToggleState_toggle_30);
   }
   
   /// <summary>
   /// Repeats the presentation button rebind check before setting its toggle, so handlers follow a
   /// reassigned reference.
   /// </summary>
   private void Relay_True_32()
   {
      if((null == PresentationButton_previous) || (PresentationButton_previous != PresentationButton) || !m_RegisteredForEvents)
      {
         if(null != PresentationButton_previous)
         {
             uScript_uGUIToggleButtonEvents component = PresentationButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null != component)
             {
                 component.ToggleOnCallback -= Instance_ToggleOnCallback_8;
                 component.ToggleOffCallback -= Instance_ToggleOffCallback_8;
                 component.ToggleCallback -= Instance_ToggleCallback_8;
             }
         }
         PresentationButton_previous = PresentationButton;
         if (null != PresentationButton)
         {
             uScript_uGUIToggleButtonEvents component = PresentationButton.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null == component)
             {
                 component = PresentationButton.AddComponent<uScript_uGUIToggleButtonEvents>();
             }
             if(null != component)
             {
                 component.ToggleOnCallback += Instance_ToggleOnCallback_8;
                 component.ToggleOffCallback += Instance_ToggleOffCallback_8;
                 component.ToggleCallback += Instance_ToggleCallback_8;
             
             }
         }
      }
      // The toggle node receives the current presentation button, which may be null.
      logic_uScriptAct_uGUISetToggleState_toggle_32 = PresentationButton;
      logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_32.True(logic_uScriptAct_uGUISetToggleState_toggle_32);
   }
   
   /// <summary>
   /// Mirror of Relay_True_32 that uses the toggle node's False path after the same rebind check.
   /// </summary>
   private void Relay_False_32()
   {
      if((null == PresentationButton_previous) || (PresentationButton_previous != PresentationButton) || !m_RegisteredForEvents)
      {
         if(null != PresentationButton_previous)
         {
             uScript_uGUIToggleButtonEvents component = PresentationButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null != component)
             {
                 component.ToggleOnCallback -= Instance_ToggleOnCallback_8;
                 component.ToggleOffCallback -= Instance_ToggleOffCallback_8;
                 component.ToggleCallback -= Instance_ToggleCallback_8;
             }
         }
         PresentationButton_previous = PresentationButton;
         if (null != PresentationButton)
         {
             uScript_uGUIToggleButtonEvents component = PresentationButton.GetComponent<uScript_uGUIToggleButtonEvents>();
             if(null == component)
             {
                 component = PresentationButton.AddComponent<uScript_uGUIToggleButtonEvents>();
             }
             if(null != component)
             {
                 component.ToggleOnCallback += Instance_ToggleOnCallback_8;
                 component.ToggleOffCallback += Instance_ToggleOffCallback_8;
                 component.ToggleCallback += Instance_ToggleCallback_8;
             
             }
         }
      }
      // The toggle node receives the presentation button that the block above has just bound.
      logic_uScriptAct_uGUISetToggleState_toggle_32 = PresentationButton;
      logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_32.False(logic_uScriptAct_uGUISetToggleState_toggle_32);
   }
   
}
