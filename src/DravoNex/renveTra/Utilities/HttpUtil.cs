using System.Text;
using System.Windows.Forms;
using System;

namespace DravoNex.renveTra.Utilities
{
	/// <summary>
	/// 页面请求工具
	/// </summary>
	public static class HttpUtil
	{
		/// <summary>
		/// JSON字符串转对象
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="json"></param>
		/// <returns></returns>
		public static T JSONToObject<T>(string json)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
		}

		/// <summary>
		/// 使用EscapeUriString方法转换字符串
		/// </summary>
		/// <param name="stringObject"></param>
		/// <returns></returns>
		public static string UrlEncode(string stringObject)
		{
			return Uri.EscapeUriString(stringObject);
		}
		/// <summary>
		/// 使用UnescapeDataString方法转换字符串
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public static string UrlDecode(string url)
		{
			return Uri.UnescapeDataString(url);
		}

		/// <summary>
		/// 由客户端提交请求并重定页面
		/// </summary>
		/// <param name="strUrl"></param>
		/// <param name="strPostDatas"></param>
		private static void PostAndRedirect(string strUrl, string strPostDatas)
		{
			try
			{
				WebBrowser m_WebBrowser = new WebBrowser();
				var url = new Uri(strUrl);
				m_WebBrowser.Navigate(url, "_blank", Encoding.UTF8.GetBytes(strPostDatas), "Content-Type:application/x-www-form-urlencoded\r\n");
				m_WebBrowser.Dispose();
			}
			catch { }
		}

		/// <summary>
		/// 由客户端跳转页面
		/// </summary>
		/// <param name="strUrl"></param>
		public static void Navigate(string strUrl)
		{
			try
			{
				WebBrowser m_WebBrowser = new WebBrowser();
				var url = new Uri(strUrl);
				m_WebBrowser.Navigate(url, "_blank");
				m_WebBrowser.Dispose();
			}
			catch { }
		}

		/// <summary>
		/// 由服务端提交请求并重定页面
		/// </summary>
		/// <param name="posturl"></param>
		/// <param name="redirectUrl"></param>
		/// <param name="key"></param>
		/// <param name="userName"></param>
		/// <param name="password"></param>
		public static void PostAndRedirectDes(string posturl, string redirectUrl, string key,
			string userName, string password)
		{
			string postDatas = string.Format(Resource.PostPage,
			   userName, password, redirectUrl);

			WebBrowser m_WebBrowser = new WebBrowser();
			m_WebBrowser.DocumentText = postDatas;
			if (m_WebBrowser.Document != null)
				m_WebBrowser.Document.Write(postDatas);
			m_WebBrowser.Dispose();
		}

		/// <summary>
		/// 由客户端提交请求并重定向
		/// </summary>
		/// <param name="url"></param>
		/// <param name="postData"></param>
		/// <param name="key"></param>
		private static void PostAndRedirectDes(string url,
			object postData, string key)
		{
			string json = postData.ToJsonString(), data = string.Empty;

			if (!string.IsNullOrEmpty(json))
			{
				if (!string.IsNullOrEmpty(key))
				{
					json = Cryptography.PostDataEncrypt.Encrypt3DES(json, key);
				}
				json = "data=" + UrlEncode(json) + "&t=1";

				PostAndRedirect(url, json);
			}
		}

		public static string ToJsonString(this object obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException("obj");
			}

			return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
		}
	}
}
