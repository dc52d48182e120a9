using System.Collections.Generic;
using System.Linq;
using Daltalia.Misc;

namespace Daltalia.Input.Actions
{
	/// <summary>
	/// The bindings of each kind are kept in their own file, ($builddata)/ActionsBindings/&lt;kind&gt;.json
	/// (AxisActionBinding.json...), as lists by group name; loading without a group gives the bindings
	/// of every group.
	/// </summary>
	public class ActionsBindingsSerializerImpl : ActionsBindingsSerializer
	{
		private const string BindingsFolder = "($builddata)/ActionsBindings/";

		public IEnumerable<string> GetGroupNames<T>() where T : ActionEventBinding
		{
			return Groups<T>().Keys;
		}

		public List<T> Load<T>() where T : ActionEventBinding
		{
			return Groups<T>().Values.SelectMany(bindings => bindings).ToList();
		}

		public List<T> Load<T>(string groupName) where T : ActionEventBinding
		{
			List<T> bindings;
			return Groups<T>().TryGetValue(groupName, out bindings) ? bindings : null;
		}

		public void Save<T>(List<T> bindings, string groupName) where T : ActionEventBinding
		{
			var groups = Groups<T>();
			groups[groupName] = bindings;
			JsonSerialization.SaveData(groups, FileName<T>());
		}

		private static Dictionary<string, List<T>> Groups<T>()
		{
			return JsonSerialization.LoadOrCreate<Dictionary<string, List<T>>>(FileName<T>());
		}

		private static string FileName<T>()
		{
			return BindingsFolder + typeof(T).Name + ".json";
		}
	}
}
