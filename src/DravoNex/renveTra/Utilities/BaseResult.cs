namespace DravoNex.renveTra.Utilities
{
	/// <summary>
	/// 基本请求回复类型
	/// </summary>
	public class BaseResult
	{
		/// <summary>
		/// Public parameterless constructor so deserializers can create instances.
		/// </summary>
		public BaseResult()
		{
		}
		/// <summary>
		/// 结果状态
		/// </summary>
		public int result
		{
			get;
			set;
		}
	}
}
