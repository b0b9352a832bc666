// Unity引擎(namespace UnityEngine)的替身: 只有src/呼叫的成員, 讓腳本可在Unity之外執行.
// GUI把每個要畫的東西寫成一行到標準輸出; 這裡沒有滑鼠, GUI.clicked 指定下一次被按下的按鈕文字(只算一次).
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Color32 {
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public enum TextAnchor { UpperLeft, MiddleLeft, MiddleCenter }

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public GUIStyleState normal = new GUIStyleState();
		public TextAnchor alignment;
		public int fontSize;
		public bool wordWrap;
		public bool richText;
	}

	public static class Screen {
		/// <summary>
		/// Fixed here; Unity reports the real screen size.
		/// </summary>
		public static int width { get { return 1024; } }
		public static int height { get { return 768; } }
	}

	public static class Random {
		static readonly System.Random generator = new System.Random();
		//max不包含在內, 與Unity相同
		public static int Range(int min, int max) { return generator.Next(min, max); }
	}

	public static class GUI {
		public delegate void WindowFunction(int id);
		public static string clicked; //下一次按下的按鈕文字

		public static void Label(Rect position, string text, GUIStyle style) {
			Console.WriteLine("Label: " + text);
		}

		public static bool Button(Rect position, string text) {
			Console.WriteLine("Button: " + text);
			if (clicked == null || text != clicked) return false;
			clicked = null;
			return true;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) {
			Console.WriteLine("Window " + id + ": " + text);
			func(id);
			return clientRect;
		}
	}

	public enum RuntimePlatform { OSXPlayer, LinuxPlayer, IPhonePlayer, Android }

	public static class Application {
		//pubvar 對其他桌面平台一視同仁
		public static RuntimePlatform platform {
			// Windows also gets LinuxPlayer here, unlike Unity.
			get { return OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer; }
		}

		public static string dataPath { get { return AppContext.BaseDirectory.Replace('\\', '/') + "Data"; } }

		public static string persistentDataPath {
			get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).Replace('\\', '/'); }
		}

		public static void LoadLevel(string name) {
			// Only prints; Unity would load the scene.
			Console.WriteLine("LoadLevel: " + name);
		}
	}

	public class Texture2D {
		readonly int width, height;

		public Texture2D(int width, int height) { this.width = width; this.height = height; }

		/// <summary>
		/// Keeps no pixels, and Apply does nothing; Unity stores and uploads them.
		/// </summary>
		public void SetPixels(Color[] colors) {
			if (colors.Length != width * height)
				throw new ArgumentException("SetPixels needs " + width * height + " colors, not " + colors.Length);
		}

		public void Apply() {
		}
	}

	public class WWWForm {
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
	}

	//送出表單並等候回應; 代理伺服器依 HttpClient.DefaultProxy (環境變數 http_proxy)
	public class WWW {
		public string error { get; private set; }

		/// <summary>
		/// Blocks until the reply arrives; Unity's WWW returns at once and finishes later.
		/// </summary>
		public WWW(string url, WWWForm form) {
			try {
				using (HttpClient client = new HttpClient())
				using (HttpResponseMessage answer = client.PostAsync(url, new FormUrlEncodedContent(form.fields)).GetAwaiter().GetResult()) {
					if (!answer.IsSuccessStatusCode)
						error = (int)answer.StatusCode + " " + answer.ReasonPhrase;
				}
			} catch (Exception e) {
				error = e.Message;
			}
		}
	}
}
