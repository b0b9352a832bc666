// 考試伺服器的替身: ASP.NET Core自己的web server, 只聽 127.0.0.1 的一個port (預設5080, 或第一個參數).
// 只服務 pubvar.LoginOnline 送出的兩個位址, 依路徑處理, 所以也可當 http_proxy 使用; 其他位址回應404.
// 每次變更都寫到標準輸出.
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

public static class ExamServer {
	public static readonly Dictionary<string, int> online = new Dictionary<string, int>(); //每個email的上線數
	public static readonly Dictionary<string, string> certQty = new Dictionary<string, string>(); //每個認證碼的已用數量

	public static void Main(string[] args)
	{
		Start(args.Length > 0 ? args[0] : "http://127.0.0.1:5080").WaitForShutdown();
	}

	public static WebApplication Start(string url)
	{
		WebApplicationBuilder builder = WebApplication.CreateBuilder();
		builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning); //不記每個request
		WebApplication app = builder.Build();
		app.Urls.Add(url);

		//online = 0(斷線) 減1, 1 加1
		app.MapPost("/testing/loginOnline.php", async (HttpRequest request) => {
			IFormCollection form = await request.ReadFormAsync();
			string email = form["email"];
			lock (online) {
				online.TryGetValue(email, out int n);
				if (form["online"] == "1") n++;
				if (form["online"] == "0") n = Math.Max(0, n - 1); //不低於0
				online[email] = n;
				Console.WriteLine("loginOnline.php: " + email + " online " + n + " (chknum " + form["chknum"] + ", usedDate " + form["usedDate"] + ")");
			}
			return "OK";
		});

		app.MapPost("/testing/saveCertData.php", async (HttpRequest request) => {
			IFormCollection form = await request.ReadFormAsync();
			lock (certQty) {
				certQty[form["xid"]] = form["xQty"];
				Console.WriteLine("saveCertData.php: " + form["xid"] + " used quantity " + form["xQty"]);
			}
			return "OK";
		});

		app.Start();
		return app;
	}
}
