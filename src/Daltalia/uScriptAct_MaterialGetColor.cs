/*
 * Graph action that reads a named color property from a material. It returns the color whole and
 * also split into its red, green, blue and alpha channels. Out always returns true, so the graph
 * continues after every call.
 */
namespace Daltalia
{
	using UnityEngine;

	[NodeAuthor("Jordan Sample")]
	[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Material_Get_Color")]
	[NodeToolTip("Gets a Color of material property")]
	[FriendlyName("Material Get Color", "Gets a color property of a Material.")]
	[NodePath("Actions/Rendering")]
	public class uScriptAct_MaterialGetColor : uScriptLogic
	{
		public bool Out
		{
			get
			{
				return true;
			}
		}

		public void In([FriendlyName("Material", "The Material to set the float.")] Material material, [FriendlyName("Property", "The name of the color variable to get color from.")] string name, [FriendlyName("Color", "The property's new color.")] out Color color, [FriendlyName("R", "Red channel of Property's color.")] out float r, [FriendlyName("G", "Green channel of Property's color.")] out float g, [FriendlyName("B", "Blue channel of Property's color.")] out float b, [FriendlyName("A", "Alpha channel of Property's color.")] out float a)
		{
			// All four channels come from this one fetched color. For example, (1, 0.5, 0, 1)
			// gives r 1, g 0.5, b 0 and a 1.
			color = material.GetColor(name);
			r = color.r;
			g = color.g;
			b = color.b;
			a = color.a;
		}
	}
}
