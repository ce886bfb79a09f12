/*
 * Reply object with a result code and an info string, deserialized from JSON by Json.NET. The
 * string constructor parses the JSON and copies both fields into the new instance.
 */
namespace DravoNex.renveTra.Utilities
{
	public class PostResult : BaseResult
	{
		public PostResult()
		{
		}
		public PostResult(string json)
		{
			var result = PostResult.Create(json);
			this.info = result.info;
			this.result = result.result;
		}
		/// <summary>
		/// 结果详细信息
		/// </summary>
		public string info
		{
			get;
			set;
		}
		public static PostResult Create(string json)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<PostResult>(json);
		}
		public static T Create<T>(string json)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
		}
	}
}
