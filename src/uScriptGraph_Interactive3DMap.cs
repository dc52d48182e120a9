/*
 * Connects a set of action objects to events on the GameObject that owns this logic, so that a
 * toggle button on that object drives a top-view 3D map. When the owner's uScript_Global raises
 * its start event, a camera initializer runs on the object found by the name TopViewCamera.
 * Turning the owner's toggle on passes that camera to the map action, whose OnActivate and
 * OnDeactivate events switch ControlsPanel on and off, and the toggle action's on and off outputs
 * set the owner's toggle state to match. Unity callbacks drive the lifecycle: Awake links the
 * action objects' events, OnEnable and Start subscribe to the owner's components, OnDisable
 * unsubscribes and OnDestroy unlinks, with m_RegisteredForEvents and the owner_Connection fields
 * deciding when each subscription happens.
 */
using System.Collections.Generic;


[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class uScriptGraph_Interactive3DMap : uScriptLogic
{

/// <summary>
/// Set only by SetParent, and each owner_Connection field copies it in Start, so SetParent must run
/// before Start or the owner's components are not looked up.
/// </summary>
private UnityEngine.GameObject parentGameObject;
private uScript_GUI thisScriptsOnGuiListener;
/// <summary>
/// False until the first OnEnable or Start finishes, and false again after OnDisable; while false,
/// every previous-value check copies unconditionally and the hook methods subscribe again.
/// </summary>
private bool m_RegisteredForEvents = false;

/// <summary>
/// Object switched on and off by the map action's activate and deactivate events; it is read fresh
/// on each call, so it can be reassigned at any time.
/// </summary>
public UnityEngine.GameObject ControlsPanel;
/// <summary>
/// Each check either finds this equal to ControlsPanel or copies it, so after any check the two
/// match.
/// </summary>
private UnityEngine.GameObject ControlsPanel_previous;


//pointers to each local graph variable value

private UnityEngine.GameObject local_TopViewCamera_UnityEngine_GameObject;
private UnityEngine.GameObject local_TopViewCamera_UnityEngine_GameObject_previous;

/* OwnerConnections */
private UnityEngine.GameObject owner_Connection_4;
/// <summary>
/// Owner whose uScript_Global start events are subscribed; kept so the same object is used when
/// unsubscribing.
/// </summary>
private UnityEngine.GameObject owner_Connection_5;
/// <summary>
/// Owner whose toggle state Relay_True_20 and Relay_False_20 set; nothing subscribes to it.
/// </summary>
private UnityEngine.GameObject owner_Connection_10;

/* Local Variables */
private UnityEngine.GameObject logic_uScriptAct_DaltaliaCameraInitializer_camera_2;
/// <summary>
/// Passed to the camera initializer with the camera; it is the same name SyncUnityHooks uses for
/// its Find lookup.
/// </summary>
private System.String logic_uScriptAct_DaltaliaCameraInitializer_cameraName_2 = "TopViewCamera";

private UnityEngine.GameObject logic_uScriptAct_Interactive3DMap_camera_7;
//instance of logic script uScriptAct_DaltaliaCameraInitializer
uScriptAct_DaltaliaCameraInitializer logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_2 = new uScriptAct_DaltaliaCameraInitializer( );
//event parameters cache fields 
bool logic_uScriptAct_DaltaliaCameraInitializer_Out_2 = true;

//instance of logic script Interactive3DMap
uScriptAct_Interactive3DMap logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_7 = new uScriptAct_Interactive3DMap( );
//event parameters cache fields 
bool logic_uScriptAct_Interactive3DMap_Out_7 = true;

/// <summary>
/// Replaced by a freshly built array on every TurnOn, TurnOff or Toggle call.
/// </summary>
UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_8 = new UnityEngine.GameObject[] {};
/// <summary>
/// Passed as true to every toggle call.
/// </summary>
System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_8 = true;
//instance of logic script uScriptAct_Toggle
uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_8 = new uScriptAct_Toggle( );
//event parameters cache fields 
bool logic_uScriptAct_Toggle_Out_8 = true;

UnityEngine.GameObject logic_uScriptAct_uGUISetToggleState_toggle_20;
//instance of logic script uScriptAct_uGUISetToggleState
uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_20 = new uScriptAct_uGUISetToggleState( );
//event parameters cache fields 
bool logic_uScriptAct_uGUISetToggleState_Out_20 = true;

public uScriptGraph_Interactive3DMap()
{
}

/// <summary>
/// Runs once, from Start, which Unity calls after OnEnable has already set m_RegisteredForEvents,
/// so in practice only the blocks whose field is still null run. On that first run the
/// owner_Connection fields are still null, so this is where they take parentGameObject and where
/// the toggle and start events are first subscribed; the earlier OnEnable saw null owners and
/// subscribed nothing.
/// </summary>
void SyncUnityHooks()
{

	SyncEventListeners();
	if ( null == local_TopViewCamera_UnityEngine_GameObject || !m_RegisteredForEvents )
	{
		// Find only searches active objects; if none matches, the field stays null and the camera
		// initializer later receives null.
		local_TopViewCamera_UnityEngine_GameObject = UnityEngine.GameObject.Find( "TopViewCamera" );
	}
	if ( local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !m_RegisteredForEvents )
		local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
	if ( ControlsPanel_previous != ControlsPanel || !m_RegisteredForEvents )
		ControlsPanel_previous = ControlsPanel;
	if ( null == owner_Connection_4 || !m_RegisteredForEvents )
	{
		owner_Connection_4 = parentGameObject;
		if ( null != owner_Connection_4 )
		{
			uScript_uGUIToggleButtonEvents uGUIToggleButtonEvents;
			// Reuses the owner's event component or adds one, so the handlers always have a source
			// to attach to.
			uGUIToggleButtonEvents = owner_Connection_4.GetComponent<uScript_uGUIToggleButtonEvents>();
			if ( null == uGUIToggleButtonEvents )
				uGUIToggleButtonEvents = owner_Connection_4.AddComponent<uScript_uGUIToggleButtonEvents>();
			if ( null != uGUIToggleButtonEvents )
			{
				// UnregisterEventListeners removes these same three handlers, which keeps
				// OnDisable and OnEnable cycles from adding duplicates.
				uGUIToggleButtonEvents.ToggleOnCallback += new System.EventHandler(Instance_ToggleOnCallback_3);
				uGUIToggleButtonEvents.ToggleOffCallback += new System.EventHandler(Instance_ToggleOffCallback_3);
				uGUIToggleButtonEvents.ToggleCallback += new System.EventHandler(Instance_ToggleCallback_3);
			}
		}
	}
	if ( null == owner_Connection_5 || !m_RegisteredForEvents )
	{
		owner_Connection_5 = parentGameObject;
		if ( null != owner_Connection_5 )
		{
			uScript_Global uScriptGlobal;
			uScriptGlobal = owner_Connection_5.GetComponent<uScript_Global>();
			if ( null == uScriptGlobal )
				uScriptGlobal = owner_Connection_5.AddComponent<uScript_Global>();
			if ( null != uScriptGlobal )
			{
				// The start event leads to Relay_In_2 and the camera initializer.
				uScriptGlobal.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
				uScriptGlobal.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
			}
		}
	}
	if ( null == owner_Connection_10 || !m_RegisteredForEvents )
	{
		owner_Connection_10 = parentGameObject;
	}
}

/// <summary>
/// Runs from OnEnable. On the first enable the owner_Connection fields are still null and nothing
/// is subscribed. After an OnDisable the flag is false, so the same owners are subscribed again
/// without repeating the camera lookup.
/// </summary>
void RegisterForUnityHooks()
{
	SyncEventListeners();
	if ( local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !m_RegisteredForEvents )
		local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
	if ( ControlsPanel_previous != ControlsPanel || !m_RegisteredForEvents )
		ControlsPanel_previous = ControlsPanel;
	if (!m_RegisteredForEvents)
	{
		if ( null != owner_Connection_4 )
		{
			uScript_uGUIToggleButtonEvents uGUIToggleButtonEvents;
			uGUIToggleButtonEvents = owner_Connection_4.GetComponent<uScript_uGUIToggleButtonEvents>();
			if ( null == uGUIToggleButtonEvents )
				uGUIToggleButtonEvents = owner_Connection_4.AddComponent<uScript_uGUIToggleButtonEvents>();
			if ( null != uGUIToggleButtonEvents )
			{
				uGUIToggleButtonEvents.ToggleOnCallback += new System.EventHandler(Instance_ToggleOnCallback_3);
				uGUIToggleButtonEvents.ToggleOffCallback += new System.EventHandler(Instance_ToggleOffCallback_3);
				uGUIToggleButtonEvents.ToggleCallback += new System.EventHandler(Instance_ToggleCallback_3);
			}
		}
	}
	if (!m_RegisteredForEvents)
	{
		if ( null != owner_Connection_5 )
		{
			uScript_Global uScriptGlobal;
			uScriptGlobal = owner_Connection_5.GetComponent<uScript_Global>();
			if ( null == uScriptGlobal )
				uScriptGlobal = owner_Connection_5.AddComponent<uScript_Global>();
			if ( null != uScriptGlobal )
			{
				uScriptGlobal.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
				uScriptGlobal.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
			}
		}
	}
}

void SyncEventListeners()
{
}

/// <summary>
/// Looks components up with GetComponent only, never AddComponent, so an owner without the
/// component just skips removal.
/// </summary>
void UnregisterEventListeners()
{
	if ( null != owner_Connection_4 )
	{
		uScript_uGUIToggleButtonEvents uGUIToggleButtonEvents;
		uGUIToggleButtonEvents = owner_Connection_4.GetComponent<uScript_uGUIToggleButtonEvents>();
		if ( null != uGUIToggleButtonEvents )
		{
			uGUIToggleButtonEvents.ToggleOnCallback -= new System.EventHandler(Instance_ToggleOnCallback_3);
			uGUIToggleButtonEvents.ToggleOffCallback -= new System.EventHandler(Instance_ToggleOffCallback_3);
			uGUIToggleButtonEvents.ToggleCallback -= new System.EventHandler(Instance_ToggleCallback_3);
		}
	}
	if ( null != owner_Connection_5 )
	{
		uScript_Global uScriptGlobal;
		uScriptGlobal = owner_Connection_5.GetComponent<uScript_Global>();
		if ( null != uScriptGlobal )
		{
			uScriptGlobal.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
			uScriptGlobal.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
		}
	}
}

/// <summary>
/// Adapts the action's EventHandler signature to the parameterless relay; the handlers below work
/// the same way.
/// </summary>
void uScriptAct_Interactive3DMap_OnActivate_7( object o, System.EventArgs e )
{
	Relay_OnActivate_7();
}

void uScriptAct_Interactive3DMap_OnDeactivate_7( object o, System.EventArgs e )
{
	Relay_OnDeactivate_7();
}

void uScriptAct_Toggle_OnOut_8( object o, System.EventArgs e )
{
	Relay_OnOut_8();
}

void uScriptAct_Toggle_OffOut_8( object o, System.EventArgs e )
{
	Relay_OffOut_8();
}

void uScriptAct_Toggle_ToggleOut_8( object o, System.EventArgs e )
{
	Relay_ToggleOut_8();
}

/// <summary>
/// Also passes the owner to all four action objects.
/// </summary>
public override void SetParent(UnityEngine.GameObject g)
{
	parentGameObject = g;
	logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_2.SetParent(g);
	logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_7.SetParent(g);
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.SetParent(g);
	logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_20.SetParent(g);
}

/// <summary>
/// Links the action objects' output events to this object's relays; OnDestroy removes the same five
/// handlers.
/// </summary>
public void Awake()
{
	logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_7.OnActivate += new System.EventHandler(uScriptAct_Interactive3DMap_OnActivate_7);
	logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_7.OnDeactivate += new System.EventHandler(uScriptAct_Interactive3DMap_OnDeactivate_7);
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut += new System.EventHandler(uScriptAct_Toggle_OnOut_8);
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut += new System.EventHandler(uScriptAct_Toggle_OffOut_8);
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut += new System.EventHandler(uScriptAct_Toggle_ToggleOut_8);
}

public void Start()
{
	SyncUnityHooks();
	m_RegisteredForEvents = true;
}

public void OnEnable()
{
	RegisterForUnityHooks();
	m_RegisteredForEvents = true;
}

/// <summary>
/// Clearing the flag makes the next OnEnable subscribe again.
/// </summary>
public void OnDisable()
{
	UnregisterEventListeners();
	m_RegisteredForEvents = false;
}

public void Update()
{
	SyncEventListeners();
}

/// <summary>
/// Calls the map action's own OnDestroy first, then detaches the handlers Awake added.
/// </summary>
public void OnDestroy()
{
	logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_7.OnDestroy();
	logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_7.OnActivate -= new System.EventHandler(uScriptAct_Interactive3DMap_OnActivate_7);
	logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_7.OnDeactivate -= new System.EventHandler(uScriptAct_Interactive3DMap_OnDeactivate_7);
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OnOut -= new System.EventHandler(uScriptAct_Toggle_OnOut_8);
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.OffOut -= new System.EventHandler(uScriptAct_Toggle_OffOut_8);
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.ToggleOut -= new System.EventHandler(uScriptAct_Toggle_ToggleOut_8);
}

void Instance_uScriptStart_0(object o, System.EventArgs e) {
	Relay_uScriptStart_0();
}

void Instance_uScriptLateStart_0(object o, System.EventArgs e) {
	Relay_uScriptLateStart_0();
}

void Instance_ToggleOnCallback_3(object o, System.EventArgs e)
{
	Relay_ToggleOnCallback_3();
}

void Instance_ToggleOffCallback_3(object o, System.EventArgs e)
{
	Relay_ToggleOffCallback_3();
}

void Instance_ToggleCallback_3(object o, System.EventArgs e)
{
	Relay_ToggleCallback_3();
}

/// <summary>
/// Start path: runs the camera initializer once the owner's uScript_Global raises its start event.
/// </summary>
void Relay_uScriptStart_0()
{
	Relay_In_2();
}

void Relay_uScriptLateStart_0()
{
}

/// <summary>
/// Copies the camera into the action's field, passes it by ref to In together with the name
/// TopViewCamera, then writes whatever In left in the field back to local_TopViewCamera. A camera
/// the initializer assigns therefore replaces the one Find returned.
/// </summary>
void Relay_In_2()
{
	if ( local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !m_RegisteredForEvents )
		local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
	{
		logic_uScriptAct_DaltaliaCameraInitializer_camera_2 = local_TopViewCamera_UnityEngine_GameObject;
		logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_2.In(ref logic_uScriptAct_DaltaliaCameraInitializer_camera_2, logic_uScriptAct_DaltaliaCameraInitializer_cameraName_2);
		local_TopViewCamera_UnityEngine_GameObject = logic_uScriptAct_DaltaliaCameraInitializer_camera_2;
	}
	if ( local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !m_RegisteredForEvents )
		local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
}

/// <summary>
/// Only the toggle-on event drives the map; the off and plain toggle relays below have no body.
/// </summary>
void Relay_ToggleOnCallback_3()
{
	Relay_Activate_7();
}

void Relay_ToggleOffCallback_3()
{
}

void Relay_ToggleCallback_3()
{
}

void Relay_OnActivate_7()
{
	Relay_TurnOn_8();
}

void Relay_OnDeactivate_7()
{
	Relay_TurnOff_8();
}

/// <summary>
/// Hands the map action the camera held at this moment, which is null if both Find and the
/// initializer left it null.
/// </summary>
void Relay_Activate_7()
{
	if ( local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !m_RegisteredForEvents )
		local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
	{
		logic_uScriptAct_Interactive3DMap_camera_7 = local_TopViewCamera_UnityEngine_GameObject;
		logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_7.Activate( logic_uScriptAct_Interactive3DMap_camera_7 );
	}
}

void Relay_OnOut_8()
{
	Relay_True_20();
}

void Relay_OffOut_8()
{
	Relay_False_20();
}

void Relay_ToggleOut_8()
{
}

/// <summary>
/// Builds a fresh one-element array from the current ControlsPanel on each call. For example,
/// ControlsPanel set to a panel gives Target [panel], which is passed with IgnoreChildren true. A
/// null ControlsPanel gives an array holding one null entry, not an empty array.
/// </summary>
void Relay_TurnOn_8()
{
	System.Collections.Generic.List<UnityEngine.GameObject> a = new System.Collections.Generic.List<UnityEngine.GameObject>();
	if ( ControlsPanel_previous != ControlsPanel || !m_RegisteredForEvents )
		ControlsPanel_previous = ControlsPanel;
	a.Add( ControlsPanel );
	logic_uScriptAct_Toggle_Target_8 = a.ToArray();
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOn( logic_uScriptAct_Toggle_Target_8 , logic_uScriptAct_Toggle_IgnoreChildren_8  );
}

void Relay_TurnOff_8()
{
	System.Collections.Generic.List<UnityEngine.GameObject> a = new System.Collections.Generic.List<UnityEngine.GameObject>();
	if ( ControlsPanel_previous != ControlsPanel || !m_RegisteredForEvents )
		ControlsPanel_previous = ControlsPanel;
	a.Add( ControlsPanel );
	logic_uScriptAct_Toggle_Target_8 = a.ToArray();
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.TurnOff( logic_uScriptAct_Toggle_Target_8 , logic_uScriptAct_Toggle_IgnoreChildren_8  );
}

/// <summary>
/// Builds the array the same way as Relay_TurnOn_8 but calls Toggle.
/// </summary>
void Relay_Toggle_8()
{
	System.Collections.Generic.List<UnityEngine.GameObject> a = new System.Collections.Generic.List<UnityEngine.GameObject>();
	if ( ControlsPanel_previous != ControlsPanel || !m_RegisteredForEvents )
		ControlsPanel_previous = ControlsPanel;
	a.Add( ControlsPanel );
	logic_uScriptAct_Toggle_Target_8 = a.ToArray();
	logic_uScriptAct_Toggle_uScriptAct_Toggle_8.Toggle( logic_uScriptAct_Toggle_Target_8 , logic_uScriptAct_Toggle_IgnoreChildren_8  );
}

/// <summary>
/// Runs from the toggle action's OnOut output and sets the owner's own toggle, held in
/// owner_Connection_10, to true.
/// </summary>
void Relay_True_20()
{
	logic_uScriptAct_uGUISetToggleState_toggle_20 = owner_Connection_10;
	logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_20.True( logic_uScriptAct_uGUISetToggleState_toggle_20 );
}

/// <summary>
/// Counterpart for the OffOut output: sets the same owner toggle to false.
/// </summary>
void Relay_False_20()
{
	logic_uScriptAct_uGUISetToggleState_toggle_20 = owner_Connection_10;
	logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_20.False( logic_uScriptAct_uGUISetToggleState_toggle_20 );
}

}
