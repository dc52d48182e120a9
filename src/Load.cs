using System;
using UnityEngine;

[Serializable]
[NodePath("Graphs")]
[FriendlyName("Load", "")]
public class Load : uScriptLogic
{
   GameObject parentGameObject;
   uScript_GUI thisScriptsOnGuiListener;
   bool m_RegisteredForEvents = false;
   
   public void Awake()
   {
   }
   // Use this for initialization
   public void Start()
   {
   }
   
   public void OnEnable()
   {

   }
   
   public void OnDisable()
   {
   }
   
   // Update is called once per frame
   public void Update()
   {
   }

   public void OnDestroy()
   {
   }
}
