using System;
using Newtonsoft.Json;

namespace Daltalia
{
	/// <summary>
	/// JSON text to and from plain objects (their public fields and properties), for every JSON
	/// file and message of the program.
	/// </summary>
	public static class Json
	{
		public static string Serialize(object value, bool pretty)
		{
			return JsonConvert.SerializeObject(value, pretty ? Formatting.Indented : Formatting.None);
		}

		public static string Serialize<T>(T value, bool pretty)
		{
			return JsonConvert.SerializeObject(value, typeof(T), pretty ? Formatting.Indented : Formatting.None, null);
		}

		public static object Deserialize(string json, Type type)
		{
			return JsonConvert.DeserializeObject(json, type);
		}

		public static T Deserialize<T>(string json)
		{
			return JsonConvert.DeserializeObject<T>(json);
		}
	}
}
