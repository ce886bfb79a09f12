namespace DravoNex.renveTra.Utilities
{
	/// <summary>
	/// 请求json对象
	/// </summary>
	[System.Serializable]
	public abstract  class PostJson
	{
		/// <summary>
		/// 动作类型
		/// </summary>
		ActionType _action;

		public PostJson(ActionType action)
		{
			this._action = action;
		}

		/// <summary>
		/// 动作类型
		/// </summary>
		public string action
		{
			get
			{
				// Gives the enum member name, not its numeric value.
				return this._action.ToString();
			}
		}

		/// <summary>
		/// 对象转为Json
		/// </summary>
		/// <returns></returns>
		public virtual string ToJsonString()
		{
			// Serializes the runtime type, so a derived request's properties are written alongside
			// action.
			return Newtonsoft.Json.JsonConvert.SerializeObject(this);
		}
	}
}
