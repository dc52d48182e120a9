/*
 * Sets enabled to the given flag on every scene object found for the named type, with the results
 * cast as Behaviour components.
 */
using System; 

#pragma warning disable 0219

[NodePath("Actions/Component/EnableComponentsOfType")]
public class uScriptAct_EnableComponentsOfType : uScriptLogic
{
	public bool Out
	{
		get { return true; }
	}
    
    public void In(String type, bool active)
    {
        // Type.GetType needs a name it can resolve, such as an assembly-qualified name for types
        // outside the calling assembly.
        UnityEngine.Behaviour[] comps = UnityEngine.Object.FindObjectsOfType(Type.GetType(type)) as UnityEngine.Behaviour[];
        foreach (UnityEngine.Behaviour comp in comps)
        {
            comp.enabled = active;
        }
	}
}
