/*
 * Thin JSON wrappers over Newtonsoft.Json. Deserialize swallows every parse error and returns
 * default(T), which is null for reference types.
 */
using Newtonsoft.Json;

namespace Meldevo.Core
{
	public static class JsonHelper
	{

		public static string Serialize(object obj)
		{
			return JsonConvert.SerializeObject(obj);
		}

		public static T Deserialize<T>(this string model)
		{
			try{
				return JsonConvert.DeserializeObject<T>(model);
			} catch{
				return default(T);
			}
		}
	}
}
