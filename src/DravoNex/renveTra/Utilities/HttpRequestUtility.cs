/*
 * Wraps HttpWebRequest for simple GET and POST calls and for a JSON-over-form exchange with a
 * server. Static helpers send one request with a timeout that defaults to 10 seconds. The GET
 * helpers catch every exception and return false or null, while Post(Uri, string, int) lets
 * failures propagate. Instances hold a target URL and timeout, and every instance Post or Get
 * overload funnels into Request. Request serializes the payload to JSON, encodes it with 3DES or
 * Base64, sends it as a data form field, then decodes the reply the same way and deserializes it
 * with PostResult.Create.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

using System.Drawing;

namespace DravoNex.renveTra.Utilities
{
	public class HttpRequestUtility
	{
		/// <summary>
		/// Timeout in milliseconds (10 seconds). Every overload without a timeout parameter uses
		/// it, and so does every new instance.
		/// </summary>
		const int WebRequestTimeout = 10000;

		static Uri _TestUrl = new Uri("http://www.baidu.com");
		public static Uri TestUrl
		{
			get
			{
				return _TestUrl;
			}
			set
			{
				_TestUrl = value;
			}
		}
		public static bool Test()
		{
			return Test(TestUrl);
		}
		/// <summary>
		/// The URL counts as reachable only if a response arrives and its whole body reads. A
		/// timeout, a DNS failure or a non-success status (which GetResponse raises as
		/// WebException) returns false.
		/// </summary>
		public static bool Test(Uri url)
		{
			bool result = false;
			try
			{
				HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
				request.Method = "GET";
				request.Proxy = WebRequest.GetSystemWebProxy();
				request.Timeout = HttpRequestUtility.WebRequestTimeout;
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				using (Stream s = response.GetResponseStream())
				{
					using (var sr = new StreamReader(s, Encoding.UTF8))
					{
						sr.ReadToEnd();
						result = true;
						sr.Close();
					}
					s.Close();
				}
			}
			catch
			{
			}
			return result;
		}
		public static Image GetImage(Uri url)
		{
			return GetImage(url, WebRequestTimeout);
		}
		public static Image GetImage(Uri url, int timeout)
		{
			Image image = null;
			try
			{
				HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
				request.Method = "GET";
				request.Proxy = WebRequest.GetSystemWebProxy();
				request.Timeout = timeout;

				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					using(Stream s =  response.GetResponseStream())
					{
						// The body is buffered into a MemoryStream before decoding. That stream is
						// left open because Image.FromStream needs its stream to stay open for the
						// lifetime of the image.
						var ms = new MemoryStream();
						s.CopyTo(ms);
						image = Image.FromStream(ms);
						s.Close();
					}
				}
			}
			catch
			{
			}
			return image;
		}
		public static byte[] GetBytes(Uri url)
		{
			return GetBytes(url, WebRequestTimeout);
		}
		public static byte[] GetBytes(Uri url, int timeout)
		{
			byte[] bytes = null;
			try
			{
				HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
				request.Method = "GET";
				request.Proxy = WebRequest.GetSystemWebProxy();
				request.Timeout = timeout;
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				using (Stream s = response.GetResponseStream())
				{
					// With a known Content-Length, the array is sized up front and filled by the
					// loop below. With -1 (unknown length), ReadToEnd already drains the stream,
					// so the loop finds nothing left to read.
					bytes = response.ContentLength >= 0 ? new byte[response.ContentLength] : ReadToEnd(s);
					int offset = 0;
					while (offset < bytes.Length)
					{
						int read = s.Read(bytes, offset, bytes.Length - offset);
						// A short read means the body ended early; bytes then keeps its full
						// length, with zeros after offset.
						if (read <= 0) break;
						offset += read;
					}
					s.Close();
					s.Dispose();
				}
			}
			catch
			{
			}
			return bytes;
		}

		private static byte[] ReadToEnd(Stream s)
		{
			using (var ms = new MemoryStream())
			{
				s.CopyTo(ms);
				return ms.ToArray();
			}
		}

		public static string Get(Uri url)
		{
			return Get(url, WebRequestTimeout);
		}
		public static string Get(Uri url, int timeout)
		{
			return Get(url, string.Empty, timeout);
		}

		/// <summary>
		/// Any exception, including a non-success status, is swallowed and yields null. Empty or
		/// null data sends no body, and the reply is decoded as UTF-8.
		/// </summary>
		public static string Get(Uri url, string data, int timeout)
		{
			string result = null;
			try
			{
				HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
				request.Method = "GET";
				request.Timeout = timeout;
				if (!string.IsNullOrEmpty(data))
				{
					byte[] bytes = Encoding.UTF8.GetBytes(data);
					request.ContentLength = bytes.Length;

					using (Stream s = request.GetRequestStream())
					{
						s.Write(bytes, 0, bytes.Length);
					}
				}
				HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				using (Stream s = response.GetResponseStream())
				{
					using (var sr = new StreamReader(s, Encoding.UTF8))
					{
						result = sr.ReadToEnd();
					}
					s.Dispose();
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Null or empty text from Get, such as after a failed request, returns default(T).
		/// Otherwise, NUL characters are trimmed from both ends before deserializing.
		/// </summary>
		public static T GetJson<T>(Uri url)
		{
			string jsonString = HttpRequestUtility.Get(url);
			if (string.IsNullOrEmpty(jsonString))
			{
				return default(T);
			}
			return PostResult.Create<T>(jsonString.Trim(new char[]
			{
				'\0'
			}));
		}

		public static string Post(Uri url, string data)
		{
			return Post(url, data, WebRequestTimeout);
		}

		/// <summary>
		/// Unlike the GET helpers, this has no try/catch, so network errors and non-success
		/// statuses reach the caller as exceptions.
		/// </summary>
		public static string Post(Uri url, string data, int timeout)
		{
			string result = null;
			HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
			request.Method = "POST";
			request.ContentType = "application/x-www-form-urlencoded\r\n";
			request.Timeout = timeout;
			byte[] bytes = Encoding.UTF8.GetBytes(data);
			request.ContentLength = bytes.Length;
			using (Stream s = request.GetRequestStream())
			{
				s.Write(bytes, 0, bytes.Length);
			}
			HttpWebResponse response = (HttpWebResponse)request.GetResponse();
			using (Stream s = response.GetResponseStream())
			{
				using (var sr = new StreamReader(s, Encoding.UTF8))
				{
					result = sr.ReadToEnd();
				}
				s.Close();
			}
			return result;
		}

		public static string PostRequest(string url, string data)
		{
			return HttpRequestUtility.PostToServerB6<string>(url, data);
		}

		/// <summary>
		/// Builds a one-off instance with the default timeout and posts data with Base64 wrapping.
		/// PostToServerDes does the same but passes a 3DES key.
		/// </summary>
		public static T PostToServerB6<T>(string url, object data)
		{
			HttpRequestUtility client = new HttpRequestUtility(url);
			return client.Post<T>(data);
		}
		public static T PostToServerDes<T>(string url, object data, string key)
		{
			HttpRequestUtility client = new HttpRequestUtility(url);
			return client.Post<T>(data, key);
		}

		/// <summary>
		/// Instances start with the 10-second default; Timeout can be changed before calling Post
		/// or Get.
		/// </summary>
		public HttpRequestUtility(string url)
		{
			this.PostUrl = url;
			this.Timeout = WebRequestTimeout;
		}
		public string PostUrl
		{
			get;
			set;
		}
		public int Timeout
		{
			get;
			set;
		}
		public PostResult Post(PostJson json, string encryptKey)
		{
			return Post<PostResult>(json, encryptKey);
		}
		public PostResult Post(PostJson json)
		{
			return Post(json, null);
		}
		public T Post<T>(PostJson json)
		{
			return Post<T>(json, null);
		}
		public T Post<T>(PostJson json, string encryptKey)
		{
			return Post<T>((object)json, encryptKey);
		}
		public T Post<T>(object json)
		{
			return Post<T>(json, null);
		}
		public T Post<T>(object json, string encryptKey)
		{
			return Request<T>(json, RequestType.Post, encryptKey);
		}
		public PostResult Get(PostJson json, string encryptKey)
		{
			return Get<PostResult>(json, encryptKey);
		}
		public PostResult Get(PostJson json)
		{
			return Get(json, null);
		}
		public T Get<T>(PostJson json)
		{
			return Get<T>(json, null);
		}
		public T Get<T>(PostJson json, string encryptKey)
		{
			return Get<T>((object)json, encryptKey);
		}
		public T Get<T>(object json)
		{
			return Get<T>(json, null);
		}
		public T Get<T>(object json, string encryptKey)
		{
			return Request<T>(json, RequestType.Post, encryptKey);
		}
		/// <summary>
		/// 发送请求json可用加密，适合手机客户端使用
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="json"></param>
		/// <param name="encryptKey">key小于等于24位的加密key！</param>
		/// <returns></returns>
		private T Request<T>(object json, RequestType type, string encryptKey)
		{
			if (json == null)
			{
				throw new ArgumentNullException("json");
			}

			// Any non-empty key selects 3DES for both the request and the reply. Null or empty
			// selects Base64 of the UTF-8 JSON, so the server has to use the same scheme.
			bool IsEncrypt = !string.IsNullOrEmpty(encryptKey);

			string jsonString = HttpUtil.ToJsonString(json);

			if (IsEncrypt)
			{
				jsonString = Cryptography.PostDataEncrypt.Encrypt3DES(jsonString, encryptKey);
			}
			else
			{
				jsonString = Convert.ToBase64String(Encoding.UTF8.GetBytes(jsonString));
			}

			// Base64 text can contain '+', '/' and '=', so the value is URL-encoded into the
			// single form field. For example, JSON {"a":1} becomes eyJhIjoxfQ== and is sent as
			// data=eyJhIjoxfQ%3D%3D.
			jsonString = "data=" + WebUtility.UrlEncode(jsonString);


			string jsonResult = type == RequestType.Post ? Post(new Uri(PostUrl), jsonString, Timeout)
			: Get(new Uri(PostUrl), jsonString, Timeout);
			// The reply is decoded in reverse of the request: percent-unescaping comes first, then
			// 3DES decryption or Base64-to-UTF-8 decoding, depending on the scheme chosen above.
			jsonResult = Uri.UnescapeDataString(jsonResult);
			if (IsEncrypt)
			{
				jsonResult = Cryptography.PostDataEncrypt.Decrypt3DES(jsonResult, encryptKey);
			}
			else
			{
				jsonResult = Encoding.UTF8.GetString(Convert.FromBase64String(jsonResult));
			}
			// NUL padding is trimmed from both ends of the decoded text before it is deserialized
			// into T.
			return PostResult.Create<T>(jsonResult.Trim('\0'));
		}
		private enum RequestType
		{
			Post,
			Get
		}
	}
}
