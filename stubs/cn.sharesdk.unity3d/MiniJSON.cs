// Stand-in for the JSON decoder shipped with the ShareSDK plugin, over System.Text.Json.
using System.Collections;
using System.Text.Json;

namespace cn.sharesdk.unity3d
{
	public static class MiniJSON
	{
		// Objects as Hashtable, arrays as ArrayList, numbers as double; null for text that isn't JSON.
		public static object jsonDecode(string json)
		{
			if (json == null)
				return null;
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(json))
					return Convert(doc.RootElement);
			}
			catch (JsonException)
			{
				return null;
			}
		}

		private static object Convert(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					Hashtable table = new Hashtable();
					foreach (JsonProperty p in e.EnumerateObject())
						table[p.Name] = Convert(p.Value);
					return table;
				case JsonValueKind.Array:
					ArrayList list = new ArrayList();
					foreach (JsonElement item in e.EnumerateArray())
						list.Add(Convert(item));
					return list;
				case JsonValueKind.Number:
					return e.GetDouble();
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}
	}
}
