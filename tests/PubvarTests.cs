/*
 * Exercises pubvar through its static fields and one instance, with the Unity stubs turning every
 * GUI draw into a console line that Drawn captures for comparison. xUnit makes a new class
 * instance for each test, so the constructor resets the shared flags, answer picks, toggles and
 * any pending click first. Parallel runs are off because every test reads and writes the same
 * static state. GUI.clicked stands in for a mouse click, and the seat-release test runs the
 * ExamServer stub in the same process and routes HttpClient through it as a proxy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using UnityEngine;
using Xunit;

//pubvar的狀態是static, 測試一次只跑一個
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PubvarTests {
	readonly pubvar pv = new pubvar();
	readonly GUIStyle style = new GUIStyle();

	public PubvarTests() {
		pubvar.xEnd = false;
		pubvar.xitem = 0;
		pubvar.MyMsgBox = false;
		pubvar.MyYesBtn = false;
		pubvar.myMsg = string.Empty;
		// All tests start as chosen, so only the tests that call Choose narrow the set.
		for (int i = 0; i < pubvar.toggleTxt.Length; i++) pubvar.toggleTxt[i] = true;
		pv.InitMyPick();
		// A click left unused by an earlier test would otherwise fire the next button drawn with
		// that text.
		GUI.clicked = null;
	}

	//執行draw, 傳回GUI替身寫出的行
	static string Drawn(Action draw) {
		TextWriter was = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// Console.Out is restored in finally, so a failing assertion inside draw does not leave
		// later output captured.
		try { draw(); } finally { Console.SetOut(was); }
		return output.ToString();
	}

	static void Choose(params int[] tests) {
		// Only slots 0 to 6 are touched; for example, Choose(1, 3) turns on toggles 1 and 3 and
		// turns off the other five.
		for (int i = 0; i <= 6; i++) pubvar.toggleTxt[i] = Array.IndexOf(tests, i) >= 0;
	}

	[Fact]
	public void WordBankHoldsAllTermsAndOnlyTheChosenLevel() {
		// The private term table is read by reflection; each row holds the English word, the
		// Chinese word and the avoid list, in that order.
		string[,] terms = (string[,])typeof(pubvar).GetField("mathTerms", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		pv.initMydic(1); //沒有這級別的詞
		Assert.Equal(0, pubvar.myint);
		pv.initMydic(0);
		// myint comes out one more than the 407 compared rows, and the word bank is filled from
		// index 1, so slot 0 is not checked.
		Assert.Equal(408, pubvar.myint);
		for (int k = 0; k < 407; k++) {
			Assert.Equal(terms[k, 0], pubvar.mydic.engword[k + 1]);
			Assert.Equal(terms[k, 1], pubvar.mydic.chnword[k + 1]);
			Assert.Equal(terms[k, 2], pubvar.mydic.avoiditems[k + 1]);
		}
	}

	[Fact]
	public void HundredQuestionsOfDifferentTargetsEachWithTheAnswerAmongFourOptions() {
		pv.initMydic(0);
		pv.InitMyPick();
		HashSet<int> targets = new HashSet<int>();
		for (int n = 0; n < 100; n++) {
			Assert.True(pv.GenItems(false, 2));
			int target = pubvar.myoptions[0];
			string word = pubvar.mydic.engword[target];
			// Add returns false on a repeat, so 100 questions must have 100 different targets; the
			// 101st call is expected to fail.
			Assert.True(targets.Add(target));
			Assert.True(word.Length >= 6 && word != word.ToUpper());
			// myoptions[5] is the slot, 1 to 4, that must hold the target itself.
			Assert.Equal(target, pubvar.myoptions[pubvar.myoptions[5]]);
			HashSet<int> options = new HashSet<int>();
			for (int o = 1; o <= 4; o++) {
				Assert.True(options.Add(pubvar.myoptions[o]));
				// Wrong options must not be words listed in the target's avoid list.
				if (o != pubvar.myoptions[5]) Assert.DoesNotContain(pubvar.mydic.engword[pubvar.myoptions[o]], pubvar.mydic.avoiditems[target]);
			}
		}
		Assert.False(pv.GenItems(false, 2));

		pubvar.xitem = 0;
		// The -1 sentinel shows that a PK call leaves the answer slot untouched.
		pubvar.myoptions[5] = -1;
		Assert.True(pv.GenItems(true, 0)); //PK不產生選項
		Assert.Equal(-1, pubvar.myoptions[5]);
	}

	[Fact]
	public void TestTimeIsTimeLeftWhileRunningAndTimeUsedOnceEnded() {
		pubvar.timeRemaining = 605.7f;
		// 605.7 seconds truncate to 605, shown as 10:05 of time left.
		Assert.Equal(pubvar.StrTable[1] + "10:05", pv.CalTimeStr(new HHFtimer(), 2));
		pubvar.xEnd = true;
		// Once ended, the time shown comes from oxs[2, test], so 125 seconds read as 02:05 used.
		pubvar.oxs[2, 2] = 125;
		Assert.Equal(pubvar.StrTable[2] + "02:05", pv.CalTimeStr(new HHFtimer(), 2));
	}

	[Fact]
	public void EndingCountsUnansweredAsWrongAndChartCountsRightAnswersOfChosenTests() {
		pubvar.xEnd = true;
		pubvar.timeRemaining = 100;
		// 40 right and 10 wrong leave 50 unanswered, so ending raises the wrong count to 60, and
		// 100 seconds left is expected to give 500 seconds used.
		pubvar.oxs[0, 3] = 40; pubvar.oxs[1, 3] = 10;
		pv.EndofTestX(3);
		Assert.Equal(500, pubvar.oxs[2, 3]);
		Assert.Equal(60, pubvar.oxs[1, 3]);

		Choose(1, 3);
		for (int k = 0; k < 5; k++) pubvar.mypick.rightwrong[k] = true;  //測驗1: 5題對
		pubvar.mypick.rightwrong[100] = true;                           //測驗2沒選
		// Each test owns a block of 100 answers, test 1 at 0 to 99 and test 3 at 200 to 299, so
		// marks at 100 and 300 fall in tests that were not chosen and must not count.
		pubvar.mypick.rightwrong[200] = pubvar.mypick.rightwrong[299] = true; //測驗3: 2題對
		pubvar.mypick.rightwrong[300] = true;                           //測驗4沒選
		pubvar.cal_grphData();
		Assert.Equal(new[] { 2, 5, 0, 2, 0, 0, 0 }, pubvar.grphScores);
	}

	[Fact]
	public void ReviewShowsRightOrWrongTheAnswerAndYourAnswer() {
		pubvar.mypick.youranswer[7] = "3";
		// Answer 3 against the right answer 2 should show the wrong mark in red, the right answer
		// in blue and the given answer in red.
		pubvar.mypick.tx[7] = 2;
		string lines = Drawn(() => pubvar.rightAndwrong(0, 0, 2, 7, style));
		Assert.Equal("Label: " + pubvar.StrTable[47] + "<color=red>" + pubvar.StrTable[49] + "</color>" + pubvar.StrTable[50]
			+ "<color=blue>2</color>, " + pubvar.StrTable[51] + "<color=red>3</color>" + Environment.NewLine, lines);
		Assert.Empty(Drawn(() => pubvar.rightAndwrong(0, 0, 2, 8, style))); //沒作答的題目不顯示

		pubvar.xitem = 12;
		// 9 right, 3 wrong and item 12 should show up in blue and red in the summary and the item
		// counter.
		pubvar.oxs[0, 2] = 9; pubvar.oxs[1, 2] = 3;
		lines = Drawn(() => { pv.showRightWrong(0, 0, 2, style); pubvar.TheXitem(0, 0, style); });
		Assert.Contains(pubvar.StrTable[37] + "<color=blue>9</color>" + pubvar.StrTable[38] + "<color=red>3</color>"
			+ pubvar.StrTable[39] + "<color=blue>12</color>" + pubvar.StrTable[40], lines);
		Assert.Contains(pubvar.StrTable[45] + "<color=blue>12</color>" + pubvar.StrTable[87], lines);
	}

	[Theory]
	[InlineData("rodius", "r<color=red>odius</color>")]     //一樣長
	[InlineData("rdius", "r<color=red>dius</color>")]       //較短
	[InlineData("raddius", "rad<color=red>dius</color>")]   //較長, 中間錯
	[InlineData("radiuss", "radius<color=red>s</color>")]   //較長, 多出字母
	[InlineData("radius x", "radius<color=red>@x</color>")] //較長, 多出空格
	public void SpellingReviewMarksTheFirstWrongLetterRed(string answer, string shown) {
		pubvar.xoopt1 = "radius";
		pubvar.mypick.youranswer[0] = answer;
		// The letters up to the first mismatch stay plain and the rest turns red; a space in the
		// red part shows as @, as in the last case.
		string lines = Drawn(() => pubvar.rightAndwrong(0, 0, 1, 0, style));
		Assert.Contains("Label: " + pubvar.StrTable[50] + "<color=blue>radius</color>" + Environment.NewLine, lines);
		Assert.EndsWith("Label: " + pubvar.StrTable[51] + shown + Environment.NewLine, lines);
	}

	//場景在moveNxtPre之後自己走一步
	int Step(int upORdown, bool wrongOnly) {
		// moveNxtPre leaves xitem one step short of where it should land, so the scene's own step
		// reaches the target, or stays put when no wrong answer lies that way.
		pv.moveNxtPre(upORdown, wrongOnly, 0);
		return pubvar.xitem += upORdown;
	}

	[Fact]
	public void StepWithWrongOnlyLandsOnPreviousOrNextWrongAnswer() {
		// Only items 3 and 7 are wrong; from 6, a wrong-only step forward lands on 7.
		for (int i = 1; i <= 100; i++) pubvar.mypick.rightwrong[i] = (i != 3 && i != 7);
		pubvar.xitem = 5;
		Assert.Equal(6, Step(1, false));
		Assert.Equal(7, Step(1, true));
		Assert.Equal(7, Step(1, true)); //後面沒有錯的
		Assert.Equal(3, Step(-1, true));
		Assert.Equal(3, Step(-1, true)); //前面沒有錯的
		Assert.Equal(2, Step(-1, false));
	}

	[Fact]
	public void ButtonTextAndNextSceneFollowTheChosenTests() {
		Assert.Equal(pubvar.StrTable[41], pv.CngBtnTxt(2));
		// Before the test ends, jumping loads no scene.
		Assert.DoesNotContain("LoadLevel", Drawn(() => pv.JmpNxtTstScn(2, style)));

		pubvar.xEnd = true;
		pubvar.MyMsgBox = true;
		Choose(2, 4);
		// With tests 2 and 4 chosen and the message box open, the button text changes and label
		// 143 is drawn as well.
		string lines = Drawn(() => Assert.Equal(pubvar.StrTable[42], pv.CngBtnTxt(2)));
		Assert.Contains("Label: " + pubvar.StrTable[143], lines);
		// Test 3 is skipped because it is not chosen.
		Assert.Equal("LoadLevel: t4Scene" + Environment.NewLine, Drawn(() => pv.JmpNxtTstScn(2, style)));

		// Test 4 is the last chosen, so its button text is 43 and the jump goes to the final
		// score; test 6 gets the same text.
		Assert.Equal(pubvar.StrTable[43], pv.CngBtnTxt(4));
		Assert.Equal("LoadLevel: FinalScoreScene" + Environment.NewLine, Drawn(() => pv.JmpNxtTstScn(4, style)));
		Assert.Equal(pubvar.StrTable[43], pv.CngBtnTxt(6));

		pubvar.xEnd = false;
		pubvar.MyYesBtn = true; //停止測驗並回答「是」
		Assert.Equal("LoadLevel: t4Scene" + Environment.NewLine, Drawn(() => pv.JmpNxtTstScn(2, style)));
		// A yes answer is used up by the jump and set back to false.
		Assert.False(pubvar.MyYesBtn);
	}

	[Fact]
	public void ZoomWindowShowsTheChosenTargetOrOptionUntilClosed() {
		pubvar.xtarget = "radius"; pubvar.xoopt2 = "(n.)半徑";
		// Index 5 is expected to draw nothing, 0 the target and 2 only the second option.
		pv.ResetAllmyWin(5);
		Assert.Empty(Drawn(pv.myDrawWin));
		pv.ResetAllmyWin(0);
		Assert.Contains("Label: radius", Drawn(pv.myDrawWin));
		pv.ResetAllmyWin(2);
		string lines = Drawn(pv.myDrawWin);
		Assert.Contains("Label: (n.)半徑", lines);
		Assert.DoesNotContain("radius", lines);
		pv.myCloseWin();
		Assert.Empty(Drawn(pv.myDrawWin));
	}

	[Fact]
	public void MessageBoxAndYesNoWindowAnswerTheirButtons() {
		pubvar.myMsg = pubvar.StrTable[155];
		pubvar.MyMsgBox = true;
		Assert.Contains("Label: " + pubvar.StrTable[155], Drawn(pv.myDrawWinMsg));
		Assert.True(pubvar.MyMsgBox);
		// Only a click on button text 0 closes the message box; drawing alone keeps it open.
		GUI.clicked = pubvar.StrTable[0];
		Drawn(pv.myDrawWinMsg);
		Assert.False(pubvar.MyMsgBox);

		pubvar.MyYNdiag = true;
		Drawn(pv.myDrawYNWin);
		Assert.True(pubvar.MyYNdiag);
		Assert.False(pubvar.MyYesBtn);
		// Text 156 answers yes and closes the dialog; text 157 is expected to leave MyYesBtn
		// false.
		GUI.clicked = pubvar.StrTable[156];
		Drawn(pv.myDrawYNWin);
		Assert.True(pubvar.MyYesBtn);
		Assert.False(pubvar.MyYNdiag);
		GUI.clicked = pubvar.StrTable[157];
		Drawn(pv.myDrawYNWin);
		Assert.False(pubvar.MyYesBtn);
	}

	[Fact]
	public void StatusLineScaleFontSizeAndTexture() {
		pubvar.stringOfEmail = "ann@mail.example.com";
		pubvar.myUserName = "王小明";
		pubvar.myEngFirstNm = "Ann"; pubvar.myEngLastNm = "Lee"; pubvar.myNmFmt = "0";
		pubvar.xmode = 0;
		string lines = Drawn(() => pubvar.LowTitle2(style));
		Assert.Contains("<color=yellow>ann@mail.example.com</color>", lines);
		Assert.Contains("Name:</color><color=yellow>王小明</color>", lines);
		Assert.Contains("<color=yellow>OFF</color>", lines);
		// Mode 2 shows ON and the name as the uppercase English name, a newline, then the Chinese
		// name; mode 0 shows OFF and the Chinese name alone.
		pubvar.xmode = 2;
		lines = Drawn(() => pubvar.LowTitle2(style));
		Assert.Contains("Name:</color><color=yellow>ANN LEE\n王小明</color>", lines);
		Assert.Contains("<color=yellow>ON</color>", lines);

		pubvar.myScreenW = 1024;
		// The stub's screen is 1024 wide, so a 1024 design width gives scale 1 and a pivot at half
		// width, 512.
		pv.AdjScale();
		Assert.Equal(1f, pubvar.scale.x);
		Assert.Equal(1f, pubvar.scale.y);
		Assert.Equal(512f, pubvar.pivotPoint.x);

		Assert.Equal(32, pubvar.dynamicfontsize(null));
		Assert.Equal(30, pubvar.dynamicfontsize(new string('a', 30)));
		// No text gives 32, 30 characters give 30 and 240 characters shrink the size to 8.
		Assert.Equal(8, pubvar.dynamicfontsize(new string('a', 240)));

		// The stub's SetPixels throws unless it gets exactly 4 × 3 = 12 colors.
		Assert.NotNull(pv.MakeTex(4, 3, pubvar.myBlue));
	}

	[Fact]
	public void CandidateDetails() {
		// chkEmail returns true for a malformed address, so a well-formed one gives false.
		Assert.False(pv.chkEmail("ann.lee@mail.example.com"));
		Assert.Equal("2026/12/14", pv.ChangeDateFormat("2026-12-14", "/"));
		Assert.Equal("20261214", pv.ChangeDateFormat("2026-12-14", ""));
		// Rich-text tags are stripped, leaving only the title text.
		Assert.Equal("Algebra", pubvar.PVQC_graphTitle("<size=20><color=red>Algebra</color></size>"));
	}

	[Theory]
	[InlineData("")]
	[InlineData("ann lee@mail.com")]
	[InlineData("annmail.com")]
	[InlineData("ann@mailcom")]
	[InlineData("@mail.com")]
	[InlineData(".ann@mail.com")]
	[InlineData("ann.@mail.com")]
	[InlineData("ann@.mail.com")]
	[InlineData("ann@@mail.com")]
	[InlineData("ann..lee@mail.com")]
	[InlineData("ann@mail.com.")]
	[InlineData("ann@lee@mail.com")]
	[InlineData("ann.lee@mailcom")]
	public void MalformedEmailIsRejected(string email) {
		Assert.True(pv.chkEmail(email));
	}

	[Theory]
	[InlineData("0", "ANN LEE")]
	[InlineData("1", "LEE, ANN")]
	[InlineData("2", "LEE ANN")]
	[InlineData("", "ANN LEE")]
	public void FullNameFollowsTheNameFormat(string format, string name) {
		pubvar.myEngFirstNm = "Ann"; pubvar.myEngLastNm = "Lee"; pubvar.myUserName = "王小明"; pubvar.myNmFmt = format;
		// Format "1" gives LAST, FIRST, "2" gives LAST FIRST, and "0" or an empty format gives
		// FIRST LAST; argument 0 joins the Chinese name with a space, 1 with a newline.
		Assert.Equal(name + " 王小明", pubvar.FullName(0));
		Assert.Equal(name + "\n王小明", pubvar.FullName(1));
	}

	[Fact]
	public async Task ReleasingTheSeatReachesBothExamServerAddresses() {
		// DefaultProxy is process-wide, so it is saved here and put back in finally.
		IWebProxy was = HttpClient.DefaultProxy;
		// Port 0 lets the system pick a free port, and Urls then reports the bound address used as
		// the proxy.
		WebApplication server = ExamServer.Start("http://127.0.0.1:0");
		try {
			HttpClient.DefaultProxy = new WebProxy(server.Urls.First());
			pubvar.stringOfEmail = "ann.lee@mail.example.com";
			pubvar.atxt1 = "A1B2C3D4E5F6G7H";
			pubvar.xusedQty = 3;
			pubvar.yusedQtyFlag = 0;
			// Starting from 2 online, a release ("0") should leave 1, and the certificate code
			// should record the used quantity 3.
			ExamServer.online[pubvar.stringOfEmail] = 2;
			IEnumerator release = pv.LoginOnline("0");
			while (release.MoveNext()) { }
			Assert.Equal(1, ExamServer.online[pubvar.stringOfEmail]);
			Assert.Equal("3", ExamServer.certQty["A1B2C3D4E5F6G7H"]);
			Assert.Equal(1, pubvar.yusedQtyFlag);
			Assert.Equal(string.Empty, pubvar.myMsg);

			// With the server stopped the request fails, and myMsg is expected to become text 88.
			await server.StopAsync(); //沒有伺服器在聽
			pubvar.yusedQtyFlag = 0;
			release = pv.LoginOnline("0");
			while (release.MoveNext()) { }
			Assert.Equal(pubvar.StrTable[88], pubvar.myMsg);
		} finally {
			HttpClient.DefaultProxy = was;
			await server.DisposeAsync();
		}
	}

	[Fact]
	public void DocumentsFileLiesBesideTheDataFolderOnTheDesktop() {
		// On a desktop the file is expected directly in the base directory, the parent of the
		// stub's Data folder.
		Assert.Equal(Path.Combine(AppContext.BaseDirectory, "score.txt"), pv.pathForDocumentsFile("score.txt"));
	}

	[Fact]
	public void RunningTeamViewerIsEnded() {
		string dir = Directory.CreateTempSubdirectory().FullName;
		string fake = Path.Combine(dir, "TeamViewer");
		// A copy of /bin/sleep under that process name stands in for the remote-control program,
		// so this test needs a Unix system.
		File.Copy("/bin/sleep", fake);
		using (Process remote = Process.Start(fake, "30")) {
			pubvar.PreventRemoteControl();
			// The 30-second sleeper must be ended by PreventRemoteControl within 5 seconds.
			Assert.True(remote.WaitForExit(5000));
		}
		// The temporary folder is removed only after the process has exited.
		Directory.Delete(dir, true);
	}
}
