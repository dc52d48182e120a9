/*
 * Graph action that writes a color into a named property of a material through Material.SetColor.
 * Out always returns true.
 */
namespace Daltalia
{
	using UnityEngine;

	[NodeAuthor("Jordan Sample")]
	[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Material_Set_Color")]
	[NodeToolTip("Sets a Color to material property")]
	[FriendlyName("Material Set Color", "Sets a color property on a Material.")]
	[NodePath("Actions/Rendering")]
	public class uScriptAct_MaterialSetColor : uScriptLogic
	{
		public bool Out
		{
			get
			{
				return true;
			}
		}

		public void In([FriendlyName("Material", "The Material to set the float.")] Material material, [FriendlyName("Property", "The name of the color variable on the Material.")] string name, [FriendlyName("Color", "The property's new color.")] Color color)
		{
			// The change is made on the passed Material instance, so every renderer sharing that
			// material shows the new color.
			material.SetColor(name, color);
		}
	}
}
