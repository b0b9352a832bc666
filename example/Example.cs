// 範例: 做主程式與一個測驗場景(測驗2:看英文,選中文)的部分, 依場景的順序呼叫pubvar.
// 畫面經由GUI替身寫到標準輸出; 釋放座位要先啟動 stubs/ExamServer, 並以 http_proxy 指向它.
using System;
using System.Collections;
using UnityEngine;

public static class Example {
	public static void Main()
	{
		const int testnum = 2;
		pubvar pv = new pubvar();
		GUIStyle style = new GUIStyle();

		pv.initMydic(0);
		pv.InitMyPick();
		pubvar.xitem = 0;
		pubvar.timeRemaining = pubvar.timeLimit[testnum];

		//出3題, 每題都選第1個選項
		for (int n = 0; n < 3 && pv.GenItems(false, testnum); n++) {
			Console.WriteLine(pubvar.StrTable[45] + pubvar.xitem + pubvar.StrTable[87] + " " + pubvar.mydic.engword[pubvar.myoptions[0]]);
			for (int o = 1; o <= 4; o++)
				Console.WriteLine("  " + o + ". " + pubvar.mydic.chnword[pubvar.myoptions[o]]);
			// myoptions[5] is the slot, 1 to 4, that holds the right answer, so always choosing
			// option 1 is right only when it is 1; row 0 of oxs counts right answers and row 1
			// wrong ones.
			pubvar.oxs[(pubvar.myoptions[5] == 1) ? 0 : 1, testnum]++; //記對錯
			// Each question pretends to use 20 seconds.
			pubvar.timeRemaining -= 20;
		}
		GUI.Label(new Rect(0, 0, 300, 32), pv.CalTimeStr(new HHFtimer(), testnum), style);

		//停止測驗
		pubvar.xEnd = true;
		pv.EndofTestX(testnum);
		GUI.Label(new Rect(0, 0, 300, 32), pv.CalTimeStr(new HHFtimer(), testnum), style);
		pv.showRightWrong(0, 40, testnum, style);

		pubvar.MyMsgBox = true;
		GUI.clicked = pubvar.StrTable[0]; //訊息框按「返回」
		GUI.Button(new Rect(0, 80, 200, 50), pv.CngBtnTxt(testnum));

		//釋放考生的座位
		pubvar.stringOfEmail = "ann.lee@mail.example.com";
		pubvar.atxt1 = "A1B2C3D4E5F6G7H";
		pubvar.xusedQty = 1;
		pubvar.myServerDate = "2026-12-14";
		IEnumerator release = pv.LoginOnline("0");
		// The coroutine is run to its end at once, which works because the WWW stub waits for each
		// reply.
		while (release.MoveNext()) { }
		Console.WriteLine(pubvar.myMsg);
	}
}
