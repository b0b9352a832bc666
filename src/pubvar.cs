/*
 * Holds the shared, static state of a six-part vocabulary quiz, plus the instance helpers the
 * scenes call to build questions, score them and draw IMGUI windows. initMydic loads the built-in
 * term table into mydic2 and copies the entries for a chosen level into mydic, setting myint to
 * how many were copied. GenItems then draws a target word and, outside PK mode, three distractors
 * into myoptions, advancing xitem up to 100 per test. Answers are kept in mypick in blocks of
 * mypicknum - 1 slots per test, and oxs holds right, wrong and time per test. EndofTestX,
 * cal_grphData and the drawing helpers read those arrays, and windows appear only while the
 * MydoWindow, MyMsgBox and MyYNdiag flags are set.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

/// <summary>
/// A MonoBehaviour whose static fields are visible to every scene, while its instance methods also
/// use the instance fields i, j and targetAvoidStr.
/// </summary>
public class pubvar : MonoBehaviour {

	//分成6檔

	public const int NumOfBars1 = 6;

    public static string VerStr = "Ver.04172021"; //固數學試題


	public static string myTitle = "PVQC Mathematics Specialist \n<color=#aa07b1>Specialist專業級</color>";


	/// <summary>
	/// Parallel arrays indexed by word id, so a single index selects one word across every field.
	/// Because the struct holds array references, copying a dicwords value still shares the same
	/// arrays.
	/// </summary>
	public struct dicwords {
		public int[] wid;
		public int[] rankx;
		public string[] engword;
		public string[] chnword;
		public string[] fn;
		public string[] avoiditems;
		public string[] preferitems;
		public bool[] xused;

		public int[]  xtxused;//已經用於測驗幾，測驗幾還不能用.

		public dicwords(int [] w1, int[] ran1,string[] eng1,string[] chn1, string[] fn1, string[] avoid1, string[] pref1, bool [] ud1, int[] txud1) 
		{
			wid = w1;
			rankx= ran1;
			engword = eng1;
			chnword = chn1;
			fn = fn1;
			avoiditems = avoid1;
			preferitems = pref1;
			xused = ud1;
			xtxused = txud1;
		}
	}
	/// <summary>
	/// Parallel arrays with one slot per asked question across all six tests. Each test owns a
	/// block of mypicknum - 1 consecutive slots, so test n starts at (n - 1) * 100.
	/// </summary>
	public struct pickeditems {
		public int[] tx, pwid;  //tx表是屬於測驗幾, Pwid是該題的英文單字編號
		public bool[] rightwrong;
		public string[] youranswer;
		public int[] myopt1num,myopt2num,myopt3num,myopt4num;
		public string[] myopt1,myopt2,myopt3,myopt4;
		public pickeditems(int [] t1,int[] pw1,bool[] rw1, string[] ya1,int[] op1n,string[] op1,
										int[] op2n,string[] op2,int[] op3n,string[] op3,int[] op4n,string[] op4) 
		{
			tx = t1;
			pwid = pw1;
			rightwrong = rw1;
			youranswer = ya1;
			myopt1num = op1n;
			myopt1 = op1;			
			myopt2num = op2n;
			myopt2 = op2;
			myopt3num = op3n;
			myopt3 = op3;
			myopt4num = op4n;
			myopt4 = op4;
		}
	}
	public static string myTitlePath =  "PVQC Mathematics Specialist 專業級";

	public static string myTitle2 = "PVQC";
	/// <summary>
	/// Word-id capacity: the dictionary arrays get TotalNumVoc + 1 slots so that ids 1 to 407 can
	/// be used directly as indices.
	/// </summary>
	public static int TotalNumVoc = 407;

	public static int myGrade = 303001;//此軟體屬於的級別.
	public static int authBit = 8;   
	public static string[] authCode = {
		"3r",
		"3t",
		"3Z",
		"0z"
	};
	/// <summary>
	/// Index 0 is the PK entry and indices 1 to 6 are the six tests, the same numbering used by
	/// toggleTxt, timeLimit and the columns of oxs.
	/// </summary>
	public static string[] testTitles = {"PK測驗", //對pk的時候沒意義.
	                                     "測驗1:看中文,拼寫英文",
	                                     "測驗2:看英文,選中文",
	                                     "測驗3:聽英文發音,選中文",
	                                     "測驗4:聽英文發音,選英文",
	                                     "測驗5:看中文,聽選英文發音",
	                                     "測驗6:看英文,聽選英文發音"};

	public static string myBrandNm = "PVQC";
	public static string myCmpNm = "Orbita";
	public static string myMsg = "歡迎光臨Orbita系統!";
	/// <summary>
	/// All UI text is looked up by position, for example StrTable[88] for the network error and
	/// StrTable[156] and [157] for the Yes and No buttons. Inserting or removing an entry shifts
	/// every later index the code relies on, so new strings belong at the end.
	/// </summary>
	public static string[] StrTable = { 
		"返回",   //0
		"本測驗餘時:", //1
		"本測驗耗時:",  //2
		"認證碼:",   //3
		"監考員帳號:",   //4
		"考生身份證末5碼:",   //5
		"Email或Password不可是空的、不可包含空格(space)、Email必須包含@與句點(.)",   //6
		"連接中，請稍候...",   //7
		"Login",  //8
		"Quit",  //9
		"Goto server",  //10
		"您已經輸入認證碼，表示是正式檢測，您還必須輸入「監考員帳號」與您自己的「身份證末5碼」。",    //11
		"「認證碼」必須輸入「剛好15碼」，「身份證末5碼」必須輸入「剛好5碼」，請檢查您輸入的碼數是否正確。",    //12
		"您輸入的認證碼錯誤。",      //13
		"認證碼有問題。",    //14
		"網路或server回應錯誤，請確認網路是連通的。",       //15
		"查無此Email帳號，請確認Email正確後，再次按Login鈕。",    //16
		"Logout成功，為確保網路回應成功，\n請等候5秒後，再次按【離開】鈕。",       //17
		"密碼正確。",        //18
		"認證碼已經超出授權期間：\n",        //19
		"現在不能使用，因為認證碼授權使用的時段是：",       //20
		"認證碼的授權數量是",     //21
		"，目前已經額滿了。",       //22
		"授權日期有效。",        //23
		"授權碼OK。",       //24
		"歡迎",       //25
		"已經重複登入，必須由公司處理後，才能使用，請與公司連絡。",       //26
		"您的帳號還沒有開通授權使用此軟體。",       //27
		"您的帳號開通授權不是此軟體，是其他軟體。",       //28
		"授權日期已經過期，請與公司連絡。",       //29
		"密碼不正確。",        //30
		"請選取測驗",        //31
		"OK",        //32
		"離開",         //33
		"題目:",        //34
		"答題區(",        //35
		"送出此答案",        //36
		"對:",        //37
		"題  錯:",     //38
		"題  第",       //39
		"題",       //40
		"停止測驗",        //41
		"下一測驗",       //42
		"看成績",      //43
		"查答案請選取測驗",        //44
		"題目:第",      //45
		"只看答錯的",        //46
		"本題",        //47
		"答對。",        //48
		"答錯。",        //49
		"答案是:",      //50  
		"您的回答是:",      //51       
		"上一題",       //52
		"已經是第1題",      //53
		"下一題",       //54
		"已是最後一題",       //55
		"測驗:[",       //56
		"測評系統",       //57
		"\n測驗",       //58
		"成績:",       //59
		"，使用時間:",       //60
		"沒做完100題，成績:0，使用時間:",       //61
		"沒有選取。",       //62
		"\n總成績:",       //63
		"\n總使用時間:",       //64
		"總成績",       //65
		"查答案",       //66
		"離開本畫面成績將清除。\n",       //67
		"成績上傳失敗!請先確認網路正常連網，然後按下【再上傳成績】鈕，若登入後台(Goto server)\n發現成績未成功上傳時，請監考員協助將儲存於本軟體安裝所在位置的成績畫面檔案留存備查。\n(檔名：科目+日期+考生名+時間)",       //68
		"成績上傳成功!",      //69
		"，估計單詞量:",       //70
		"網路有點慢、或沒連網，請再按一次Login後，等5秒試試看。",	//71
		"免費試用",	//72
		"手機號:",	//73
		"Email:",	//74
		"密碼:",	//75
		"姓名:",	//76
		"請輸入下列資料",	//77
		"完成註冊可獲得免費三天試用。",	//78
		"註冊",	//79
		"不可是空的",	//80
		"註冊成功，已經同時開通[相同等級]的[測評]與[學評]系統，請開始使用本系統",	//81
		"註冊失敗，可能是手機號、email已經有人註冊過，請更正後，重新註冊。",	//82
		"網路商店",	//83
		"教學影片",	//84
		"加公司的LINE",	//85
		"必須全部是數字，且至少10個數字。",	//86
		"題",	//87
		"網路有點慢、或沒連網，造成連網失敗。",	//88
		"還剩:",	//89
		"用了:",	//90
		"您機器上的[已學單詞總數+已刪除單詞數]=",	//91
		",與後台的數值不同，請將此畫面截圖下來，傳給公司，為您解決此問題。",	//92
		"找不到學習紀錄檔案",	//93
		"。若是第一次使用，請執行初始化。",	//94
		"天後複習",	//95
		"維護功能",	//96
		"初始化",	//97
		"備份學習資料",	//98
		"備份完成!",	//99
		"還原學習資料",	//100
		"沒有備份資料，無法還原!",	//101
		"還原完成!",	//102
		"題，成績:0",	//103
		"您確定要初始化嗎?",	//104
		"確定初始化",	//105
		"初始化完成!",	//106
		"刪除1K單詞表",	//107
		"1K單詞表已經刪除!",	//108
		"恢復所有刪除單詞",	//109
		"已經恢復所有刪除單詞!",	//110
		"數量:",	//111
		"產生已學詞數",	//112
		"您設定的數值不合理，不可大於",	//113
		"完成產生已學詞數!",	//114
		"聽音速讀",	//115
		"刪掉這詞",	//116
		"上一詞",	//117
		"第一詞",	//118
		"下一詞",	//119
		"最後一詞",	//120
		"測驗",	//121
		"學新詞彙",	//122
		"智慧複習",	//123
		"已經無新詞彙",	//124
		"無需複習",	//125
		"已學數量:",	//126
		"需複習量:",	//127
		"已刪除量:",	//128
		"每批數量:",	//129
		"調出已經刪掉的詞",	//130
		"維護",	//131
		"學習場",	//132
		"答題區(",	//133
		"),題數:",	//134
		",練習次數:",	//135
		"練習結束，請進行測驗。",	//136
		"答錯，請重新輸入。",	//137
		"Logout失敗，請確認網路是連通的，再次按離開鈕。",	//138
		"秒數:",	//139
		">>",	//140
		"保存密碼",	//141
		"送出此答案",	//142
		"本測驗結束，返回最後一題畫面後，\n請按「下一測驗」或「看成績」鈕進入下一項測驗。",	//143
		"看答案",	//144
		"請看答案!",	//145
		"第",	//146
		",連",	//147
		"題無人錯",	//148
		"請作答!",	//149
		"請停止作答!", //150
		"長度=",	//151
		"(全部)",	//152
		"(本級)",	//153
		"授權碼長度不足，請將此畫面截圖下來，傳給公司，為您解決此問題。",	//154
		"您確定放棄本次所有成績不上傳嗎？任何一項選取的測驗沒有完成100題的測驗時，視為非正式測驗，成績將不會上傳。",	//155
		"是",	//156
		"否",	//157
		"請先於上方答題區按一下，再開始輸入英文詞彙，\n作答完成後按「送出此答案」鈕、或按下鍵盤的Enter鍵。\n按下F10鍵可唸出聲音。",	//158
		"再上傳成績",	//159
		"通過",	//160
		"<color=red>未通過</color>",	//161
		"<color=red>恭喜您通過",	//162
		"拼寫(Spelling)",	//163
		"能力檢測!!",	//164
		"請儘速與本檢定各區服務代表聯繫繳費申請證書。</color>",	//165
		"分(滿分100分)",	//166
		"分(滿分600分)",	//167
		"返回選擇畫面後，將無法再查看本次測驗的作答內容，您確定要結束本功能嗎?",	//168
		"沒有選做",	//169
		"Demo版不提供成績上傳功能，但發現網路異常，建議您自行檢查。",	//170
		"Helps & Directions",	//171
		"您輸入的監考員email不存在。",	//172
		"考前再確認事項",	//173
		"以上確認無誤",	//174
		"證書姓名預覽：",	//175
		"考試科目/級別：",	//176
		"(※若原報名註冊資料有誤需修正或有特殊需求者，請於考試當天速洽國際證書代辦單位提出【考生資料修正】申報作業。\n若未提出則視同不需修正，成績通過且已繳費者將依照上列資料核發證書，後續如需修改姓名將另收取手續費。)",       //177
		"考後離場前再確認事項",	//178
		"1.後台Server今日接收的正式檢定成績如下：",	//179
		"★若與剛才的檢定成績不符，請務必向監考員反映，以免成績遺失無法認列申請證書。",	//180
		"成績我已確認完畢，有疑慮處已向監考員反映！",	//181
		"2.成績通過且繳費申請證書者請留意：",	//182
		"★若原報名註冊資料有誤需修正或有特殊需求者，請於考試當天速洽國際證書代辦單位提出申報作業。",	//183
		"是，我已了解！",	//184
		"Goto Server自行檢核成績",	//185
		"查無成績",	//186
		"個人資料使用授權",	//187
		"我已瞭解並同意授權",	//188
		"一、",	//189
		"二、",	//190
		"三、",	//191
		"本人同意授權貴公司、辦理檢定單位、就讀學校、就讀補習班、父母、師長使用個人相關資料，辦理或運用於英文(如背單字、詞彙、句型、對話、其它等)或計算機等與其它專業類別的檢定、測驗、比賽、學習、評比、研究分析等活動之註冊、各項訊息通知、文件製作等所需一切必要及相關業務。",	//192
		"貴公司應對上揭本人個人資料保密，除非經過本人允許才能公開或符合以下情況：\n1.經由合法公開的途徑。\n2.為免除本人生命、身體、健康、自由或財產上之危險。\n3.為保護或防衛活動相關人員或第三人的權益。\n4.為保護本活動各相關單位或其他單位之權益。",	//193
		"貴公司應擔保絕不會意圖不法之所有任意出售、交換、或出租任何本人個人資料給其他團體、個人或私人企業。但有下列情形或類似之情形者，則可以提供：\n1.配合活動相關職權機關依職務需要之調查或使用。\n2.基於善意相信揭露為法律需要。\n3.為維護和改進活動服務而用於管理或保存。",	//194
		"請輸入自動開通授權碼",	//195
		"自動開通碼有錯誤!",	//196
		"這個【自動開通碼】已經使用過，不可再用。",	//197
		"分數",	//198
		"雷達圖",	//199
		"長條圖",	//200
		string.Empty
	};

	/// <summary>
	/// Static initializers run in textual order, so this reads TotalNumVoc as 407 and gives 408.
	/// initMydic later overwrites myint with the number of copied entries, and that count becomes
	/// the upper bound for the random draws in GenItems.
	/// </summary>
	public static int myint = TotalNumVoc + 1;
	/// <summary>
	/// Keeps the original capacity so that initMydic can restore myint before rescanning the whole
	/// of mydic2.
	/// </summary>
	public static int myinttmp = myint;
	/// <summary>
	/// Integer division gives 407 / 2 - 1 = 202.
	/// </summary>
	public static int halfTotalNumVoc = TotalNumVoc / 2 - 1;
	/// <summary>
	/// The tests use mypicknum - 1 = 100 as the number of questions and the block size in mypick.
	/// The extra slot makes 6 * 101 = 606 slots, of which the per-test blocks use 0 to 599.
	/// </summary>
	public static int mypicknum = 101;  //一次測驗顯示101題
	public static int xitem = 0; //選到第xitem題.

	/// <summary>
	/// Index 0 is PK and indices 1 to 6 select which tests are taken. CngBtnTxt, JmpNxtTstScn and
	/// cal_grphData scan indices 1 to 6.
	/// </summary>
	public static bool[] toggleTxt = { true, true, true, true, true, true, true }; //選PK .. 參加哪個測驗
	/// <summary>
	/// Working dictionary that GenItems draws from. It is filled by copyDict2Dict and is sized by
	/// myint, which is still 408 when this initializer runs.
	/// </summary>
	public static dicwords mydic = new dicwords(new int[myint], new int[myint], new string[myint],new string[myint],new string[myint],
	                                     new string[myint],new string[myint],new bool[myint]
	                                     ,new int[myint]
	);
	/// <summary>
	/// Full dictionary loaded from mathTerms by initMydic. Ids start at 1, so slot 0 keeps its
	/// default values.
	/// </summary>
	public static dicwords mydic2 = new dicwords(new int[myint], new int[myint], new string[myint],new string[myint],new string[myint],
	                                             new string[myint],new string[myint],new bool[myint]
	                                             ,new int[myint]
	                                             );
	
	/// <summary>
	/// Every array gets 6 * 101 = 606 slots, and InitMyPick clears all of them.
	/// </summary>
	public static pickeditems mypick = new pickeditems(new int[6*mypicknum],new int[6*mypicknum], 
	                                                   new bool[6*mypicknum],new string[6*mypicknum],
	                                                   new int[6*mypicknum],new string[6*mypicknum],
	                                                   new int[6*mypicknum],new string[6*mypicknum],
	                                                   new int[6*mypicknum],new string[6*mypicknum],
	                                                   new int[6*mypicknum],new string[6*mypicknum]);

	/// <summary>
	/// After GenItems runs, [0] is the target id and [1] to [4] are the four shown choices. [5] is
	/// the 1-based position of the target among those choices.
	/// </summary>
	public static int[] myoptions = { -1, 0, 0, 0, 0, -1 };//選項
	/// <summary>
	/// Row 0 counts right answers, row 1 counts wrong answers and row 2 holds the seconds used,
	/// with columns 1 to 6 for the tests.
	/// </summary>
	public static int[,] oxs = new int[3, 7]; //最後進分數畫面的結果分別在這.
	public static float timeRemaining = 0;//目前剩餘的測驗時間 --以秒計.
	/// <summary>
	/// Test 1 gets 1200 s, which is 20 minutes, and tests 2 to 6 get 600 s each. Index 0 is not
	/// used as a limit.
	/// </summary>
	public static float[] timeLimit = { 0, 1200, 600, 600, 600, 600, 600 };//測試時間 --以秒計
	/// <summary>
	/// Checked by EndofTestX, CalTimeStr and CngBtnTxt to tell a running test from one that has
	/// ended.
	/// </summary>
	public static bool xEnd = false;//timeRemaining到0則結束.

	//供ChkAns用.
	public static bool anaFlag = false;
	/// <summary>
	/// Read by other scenes. Nothing in this class sets it.
	/// </summary>
	public static bool upLoadFlag = false;//記分可以上傳
	
	public static int anaSelectItem = 0; //供ana.cs用
	
	public static string myServerDate = string.Empty;
	public static string myServerTime = string.Empty;

	public static string myUserName = string.Empty;
	public static string myEngLastNm = string.Empty;
	public static string myEngFirstNm  = string.Empty;
	
	public static string myNmFmt = string.Empty; //會隨著選最後的畫面改變.
	public static string stringOfEmail = string.Empty;
	public static string stringOfPwd = string.Empty;

	public static string atxt1 = string.Empty; //認證碼
	public static string atxt2 = string.Empty; //監考員帳號
	public static string atxt3 = string.Empty; //考生身份證末5碼
	public static int xmode = 0;  //xmode =2 : 授權碼
	public static string myPermit_ID = string.Empty; 
	/// <summary>
	/// Sent as the chknum field by LoginOnline.
	/// </summary>
	public static int checksum = 0;
	
	public static int numOnLine;
	
	public static int LoginSuccessFlag = 0 ;
	public static int xusedQty = 0; //這個認證碼目前已經使用幾個
	/// <summary>
	/// LoginOnline posts xusedQty only while this is 0 and then sets it to 1, so the count goes out
	/// at most once until something resets the flag.
	/// </summary>
	public static int yusedQtyFlag = 0; //控制
	/// <summary>
	/// Cleared by LoginOnline when the logout request reports an error.
	/// </summary>
	public static bool WantToLogut;
	
	public static int myScreenW;
	public static  Vector2 scale;
	public static  Vector2 pivotPoint;
	
	/// <summary>
	/// While true, CngBtnTxt draws the message window, and DoWindow1's button clears it.
	/// </summary>
	public static bool MyMsgBox = false;
	public static bool MyYNdiag = false;
	public static bool MyYesBtn = false;
	
	/// <summary>
	/// Only slots 0 to 4 are read or written here: slot 0 shows xtarget and slots 1 to 4 show
	/// xoopt1 to xoopt4.
	/// </summary>
	public static bool[] MydoWindow = new bool[6];
	private int[] NumRankX = new int[5];
	
	
	/// <summary>
	/// These are instance fields rather than locals, so initMydic and GenItems share them. j still
	/// holds the last drawn index after GenItems returns.
	/// </summary>
	private int i = 0;
	private int j = 0;
	private string targetAvoidStr;

	/// <summary>
	/// Upper bound, 100, for the forward search in moveNxtPre.
	/// </summary>
	public static int numWdLearn = mypicknum - 1;
	public static string PKAuth;
	
	//分辨率
	public static float baseW = 1024;
	public static float baseH = 768;
	
	/// <summary>
	/// Evaluated once when the class is first used. It centres the 1024-wide layout: a
	/// 1280-pixel-wide screen gives (1280 - 1024) / 2 = 128, which is added to every x position.
	/// </summary>
	public static  float deltaW = (Screen.width - baseW)/2;  //若不等於0,表示是寬螢幕.
	public static string xtarget; //itemscene
	/// <summary>
	/// DoWindow0 displays these. rightAndwrong also treats xoopt1 as the correct spelling for test
	/// 1.
	/// </summary>
	public static string xoopt1; public static string xoopt2; public static string xoopt3; public static string xoopt4;  //供DrawWin用.

	public static int LastScrt1 = 0; public static int LastScrt2 = 0; public static int LastScrt3 = 0; public static int LastScrt4 = 0; public static int LastScrt5 = 0; public static int LastScrt6 = 0; public static string LastScrSpt;
	
	public static int[] grphScores = new int[7];
	//序號0:選取了幾個測驗.
	//序號1-6:各測驗答對的題數
	public static bool ScoreAlreadySent = false; //是否按下上傳成績,防止一個測驗成績上傳多次.

	public static string serverBaseAddr = "http://www.exams-portal.example" ;
	public static string serverBaseAddrSC = "http://www.exams-portal-sc.example/app2" ; //簡體
	public static string HelpBaseAddr = "http://www2.exams-portal.example/directions/directions2-cht.php" ;
	public static string HelpBaseAddrSC = "http://www2.exams-portal.example/directions/directions2-chs.php" ;
	/// <summary>
	/// These addresses are concatenated once at static initialization. Assigning serverBaseAddr
	/// later does not change serverAddr or any of the URLs built from it.
	/// </summary>
	public static string serverAddr = serverBaseAddr+"/VQScore010" ;
	public static string LoginURL = serverBaseAddr + "/testing/loginget5th.php" ;
	public static string LoginURL2 = serverBaseAddr + "/VQScore/getdatetime.php" ;
	public static string LogoutURL = serverBaseAddr + "/testing/loginOnline.php" ;
	
	public static string getCertURL = serverBaseAddr + "/testing/getCertData.php" ;
	public static string saveCertURL = serverBaseAddr + "/testing/saveCertData.php" ;

	public static string getLastScoreURL = serverBaseAddr + "/testing/getLastScore.php" ;
	public static string SetUserAgreeURL = serverBaseAddr + "/testing/SetUserAgree.php" ;
	public static string SetAutoAuthURL = serverBaseAddr + "/testing/AutoAuth2019a.php" ;

	public static Color myBlue= new Color32(7,84,112,255);//色碼,深藍
	public static Color mycolor2= new Color32(1,121,209,255);//色碼
	public static Color mycolor3= new Color32(2,2,2,255);
	public static Color mycolor4= new Color32(82,82,82,255);
	public static Color mycolor5= new Color32(163,54,0,255);//色碼,小
	public static Color mycolor6= new Color32(7,7,7,255);
	public static Color mycolor7= new Color32(170,227,227,255);

	public static Texture2D aa1;
	public static Texture2D aa2;
	public static Texture2D aa3;
	public static Texture2D aa4;
	public static Texture2D aa5;
	public static Texture2D aa6;

	public static string WebStoreAddr = "http://www.pcstore.com.tw/example-store/" ;
	public static string WebVideoAddr = "https://www.youtube.com/results?search_query=example+tutorial" ;
	public static string ChatAddr = "http://line.me/ti/p/EXAMPLE_ID" ;

	public static string SaveScoreURL = serverBaseAddr + "/VQScore/scoresave10.php" ;
	public static string saveRegURL = serverBaseAddr+"/testing/regsave.php" ;
	//CutDict
	public static int CutDict = 0;//是否有裁切過亂數表

	//英文, 中文, 避免項, 偏好項
	private static readonly string[,] mathTerms = {
		{"equator", "(n.)赤道\u3000", "", ""},
		{"probability", "(n.)機率", "", ""},
		{"statistics", "(n.)統計；統計學", "", ""},
		{"null vector", "(phr.)零向量", "zero vector", ""},
		{"Three squared is nine.", "(s.)三的平方是九。", "", ""},
		{"even number", "(phr.)偶數", "", ""},
		{"projection", "(n.)射影；射影算子；投影", "", ""},
		{"straight line correlation", "(phr.)直線相關", "", ""},
		{"zero vector", "(phr.)零向量\u3000", "null vector", ""},
		{"abscissa", "(n.)橫座標", "", ""},
		{"event", "(n.)事件", "", ""},
		{"pyramid", "(n.)稜錐；角錐；角錐體；稜錐；稜錐體", "", ""},
		{"stratified sampling", "(phr.)分層抽樣", "", ""},
		{"asymptote", "(n.)漸近線", "asymptotic line", ""},
		{"absolute maximum", "(phr.)絕對最大值；絕對極大值", "", ""},
		{"exclusive", "(adj.或n.)互斥的；互斥", "", ""},
		{"Pythagorean theorem", "(phr.)畢氏定理；商高定理；勾股定理；畢達哥拉斯定理", "", ""},
		{"strictly decreasing function", "(phr.)嚴格遞減函數", "", "strictly increasing function"},
		{"asymptotic line", "(phr.)漸近線", "asymptote", ""},
		{"acceleration", "(n.)加速度", "", ""},
		{"experiment", "(n.)試驗；實驗", "", ""},
		{"quadrant", "(n.)象限；四分之一圓周；九十度弧；四分之一圓；扇形體", "", ""},
		{"subset", "(n.)子集合", "", ""},
		{"arithmetic average", "(phr.)算術平均數；算術平均值；等差中項", "arithmetic mean", ""},
		{"acute", "(adj.)尖銳的；敏銳的；劇烈的；激烈的", "", ""},
		{"exponent", "(n.)指數；指標", "", ""},
		{"quartile", "(n.)四分位數", "", ""},
		{"subtraction", "(n.)減法", "", ""},
		{"arithmetic mean", "(phr.)算術平均數；算術平均值；等差中項", "arithmetic average", ""},
		{"addend", "(n.)加數", "", ""},
		{"exterior", "(n.)外部；外部的", "", ""},
		{"quotient", "(n.)商；商數；商式", "", ""},
		{"subtraction of vectors", "(phr.)向量的減法", "", ""},
		{"prime", "(n.)質；質式；質數", "prime number", ""},
		{"addition", "(n.)加法", "", ""},
		{"factor", "(n.)因數；因式；因子；因素；商", "", ""},
		{"radian", "(n.)弧度", "", ""},
		{"subtrahend", "(n.)減數", "", ""},
		{"prime number", "(phr.)質；質式；質數", "prime", ""},
		{"cubic", "(adj.或n.)三次的", "cube", ""},
		{"factorial", "(n.)階乘；析因", "", ""},
		{"radical", "(n.)根數；根式；根基", "", ""},
		{"success probability", "(phr.)成功機率", "", ""},
		{"adjacent", "(adj.)相鄰的；毗連的；鄰接的；前後相接的", "", ""},
		{"factorization", "(n.)因子分解；因式分解", "", ""},
		{"radius", "(n.)半徑", "", ""},
		{"sum", "(n.)和；總數", "", ""},
		{"algebra", "(n.)代數學；代數", "", ""},
		{"focus", "(n.)焦點", "", ""},
		{"range", "(n.)區域；範圍；值域；全距", "", ""},
		{"sum event", "(phr.)和事件", "", ""},
		{"algorithm", "(n.)演算法；算則", "", ""},
		{"fraction", "(n.)分數；分式", "", ""},
		{"rate of interest", "(phr.)利率", "interest rate", ""},
		{"summand", "(n.)被加數；被加項", "", ""},
		{"amplitude", "(n.)幅度；輻角", "", ""},
		{"frequency distribution", "(phr.)次數分配；頻率分布；頻率分配", "", ""},
		{"ray", "(n.)射線", "", ""},
		{"sum-to-product formula", "(phr.)和差化積公式", "", ""},
		{"analytic", "(adj.)解析的；分析的 ；分解的；善於分析的；分析型的", "", ""},
		{"function", "(n.)函數；操作", "", ""},
		{"rectangle", "(n.)長方形；矩形", "", ""},
		{"supplement angle", "(phr.)補角", "", ""},
		{"analytic geometry", "(phr.)解析幾何；解析幾何學", "", ""},
		{"geometry", "(n.)幾何；幾何學", "", ""},
		{"interest rate", "(phr.)利率\u3000", "rate of interest", ""},
		{"sure event", "(phr.)必然事件", "", ""},
		{"angle", "(n.或v.)角；角度；角落；使成角度移動；釣魚", "", ""},
		{"gram", "(n.)公克", "", ""},
		{"rectangular parallelopiped", "(phr.)長方體\u3000", "", ""},
		{"surface", "(n.)曲面", "", ""},
		{"angular", "(adj.)角的；有角的；有尖角的；用角度測量的", "", ""},
		{"greater than", "(phr.)大於", "", ""},
		{"recurring period", "(phr.)循環節", "", ""},
		{"symmetric equation", "(phr.)對稱式", "", ""},
		{"antilogarithm", "(n.)真數；反對數", "", ""},
		{"half line", "(phr.)半線；半直線；射線", "", ""},
		{"recursive relation", "(phr.)遞迴關係", "", ""},
		{"symmetric form", "(phr.)對稱形式", "", ""},
		{"approximate", "(adj.)近似的", "", ""},
		{"hyperbola", "(n.)雙曲線", "", ""},
		{"reference angle", "(phr.)參考角", "", ""},
		{"symmetric matrix", "(phr.)對稱方陣", "", ""},
		{"argument", "(n.)輻角；自變數；論證", "", ""},
		{"hypotenuse", "(n.)斜邊", "", ""},
		{"regression line", "(phr.)迴歸線", "", ""},
		{"synthetic division", "(phr.)綜合除法", "", ""},
		{"arithmetic", "(n.或adj.)算術；計算；算術的", "", ""},
		{"image", "(n.)像點；像；鏡像", "", ""},
		{"regular tetrahedron", "(phr.)正四面體", "", ""},
		{"system of equations", "(phr.)方程組", "", ""},
		{"median", "(phr.)中位數；中線；第二四分位數", "second quartile", ""},
		{"imaginary number", "(phr.)虛數", "", ""},
		{"relative extreme", "(phr.)相對極值", "", ""},
		{"systematic sampling", "(phr.)系統抽樣", "", ""},
		{"middle point", "(phr.)中點", "mid-point", ""},
		{"incenter", "(n.)內心", "", ""},
		{"relative maximum", "(phr.)相對極大；相對極大值", "", ""},
		{"table of logarithm", "(phr.)對數表", "", ""},
		{"mid-point", "(n.)中點\u3000", "middle point", ""},
		{"inclination", "(n.)傾斜度；傾向；意向；趨向", "", ""},
		{"relatively prime", "(phr.)互質", "", ""},
		{"histogram", "(n.)直方圖", "bar graph", ""},
		{"axiom", "(n.)公理；公設", "", ""},
		{"increasing", "(n.)遞增", "", ""},
		{"remainder", "(n.)餘數；餘式；餘項；剩餘", "", ""},
		{"tangent", "(n.)正切；切線", "", ""},
		{"axis", "(n.)軸\u3000", "", ""},
		{"independent", "(n.)獨立", "", "indeterminate"},
		{"remainder theorem", "(phr.)餘式定理", "", ""},
		{"tangent function", "(phr.)正切函數", "", ""},
		{"azimuth", "(n.)方位", "", ""},
		{"indeterminate", "(n.)不確定；未定元", "", "independent"},
		{"repeated combination", "(phr.)重複組合", "", "repeated permutation"},
		{"tangent line", "(phr.)切線", "", ""},
		{"base", "(phr.)底；基；基數；基底", "", ""},
		{"inequality", "(n.)不等式", "", ""},
		{"repeated permutation", "(phr.)重複排列", "", "repeated combination"},
		{"tangent plane", "(phr.)切平面", "", ""},
		{"base number", "(phr.)底數", "", ""},
		{"infinity", "(n.)無窮", "", ""},
		{"repeated root", "(phr.)重根", "", ""},
		{"tangential", "(adj.)切線的", "", ""},
		{"binomial", "(n.或adj.)二項式", "", ""},
		{"inflection", "(n.)彎曲；向內彎曲；變音；轉調", "", ""},
		{"resonance", "(n.)共鳴；共振", "", ""},
		{"tangential equation", "(phr.)切線方程式", "", ""},
		{"bisector", "(n.)平分線；分角線 ；平分面；二等分物；二等分線", "", ""},
		{"initial point", "(phr.)起始點", "", ""},
		{"resultant force", "(phr.)合力", "", ""},
		{"term", "(n.)項", "", ""},
		{"capacity", "(n.)容量", "", ""},
		{"inner product", "(phr.)內積", "", ""},
		{"Riemann sum", "(phr.)黎曼和", "", ""},
		{"terminal side", "(phr.)終邊", "", ""},
		{"census", "(n.)普查\u3000", "", ""},
		{"inradius", "(n.)內切圓半徑", "", ""},
		{"right angle", "(phr.)直角", "", ""},
		{"test", "(n.)檢驗；試驗；測驗；檢定", "", ""},
		{"center", "(n.)中心", "", ""},
		{"integer", "(n.)整數\u3000", "", ""},
		{"right cone", "(phr.)正圓錐", "", ""},
		{"tetrahedron", "(n.)四面形", "", ""},
		{"center of a circle", "(phr.)圓心", "", ""},
		{"integrand", "(n.)被積分函數；被積分式", "", ""},
		{"right cylinder", "(phr.)正圓柱面", "", ""},
		{"the approximate date", "(phr.)大概日期", "", ""},
		{"center of sphere", "(phr.)球心", "", ""},
		{"intercept", "(n.)截距", "", ""},
		{"right triangle", "(phr.)直角三角形", "", ""},
		{"third quartile", "(phr.)第三四分位數", "", ""},
		{"centimeter", "(n.)公分", "", ""},
		{"interior", "(n.)內部", "", ""},
		{"right-hand limit", "(phr.)右極限", "", ""},
		{"times", "(n.)倍", "", ""},
		{"characteristic", "(n.)特徵的；特性的；示性的；特徵數；示性數", "", ""},
		{"interpolation", "(n.)插值；內插；插值法；內插法", "", ""},
		{"root", "(n.)根", "", ""},
		{"to approximate to 90%", "(phr.)接近90%", "", ""},
		{"chord", "(n.)弦", "", ""},
		{"intersection", "(n.)相交；交集", "", ""},
		{"row", "(n.)列", "", ""},
		{"transition matrix", "(phr.)轉移矩陣", "", ""},
		{"circle", "(n.)圓", "", ""},
		{"interval", "(n.)區間", "", ""},
		{"row matrix", "(phr.)列矩陣", "", ""},
		{"transitive law", "(phr.)遞移律", "", ""},
		{"circumradius", "(n.)外接圓半徑", "", ""},
		{"inverse matrix", "(phr.)逆方陣；反矩陣", "", ""},
		{"row operation", "(phr.)列運算", "", ""},
		{"translation", "(n.)平移", "", ""},
		{"classical", "(adj.)古典的", "", ""},
		{"kilogram", "(n.)公斤", "", ""},
		{"rule", "(n.)法；法則；規則；律", "", ""},
		{"transversal axis", "(phr.)橫截軸；貫軸", "", ""},
		{"codomain", "(n.)對應域", "", ""},
		{"latitude", "(n.)緯度", "", ""},
		{"rule of total probability", "(phr.)全機率法則", "", ""},
		{"trapezoidal method", "(phr.)梯形法", "", ""},
		{"coefficient", "(phr.)係數", "", ""},
		{"length", "(n.)長度", "", ""},
		{"ruler", "(n.)直尺", "", ""},
		{"triangle", "(n.)三角形", "", ""},
		{"cofactor", "(n.)餘因子", "", ""},
		{"limit", "(n.)極限", "", ""},
		{"sample", "(n.)樣本", "", ""},
		{"triangle inequality", "(phr.)三角不等式；三角形不等式", "", ""},
		{"coincidence", "(n.)重合", "", ""},
		{"line", "(n.)線；直線", "", ""},
		{"sample mean", "(phr.)樣本平均數；樣本平均數值", "", ""},
		{"triangular pyramid", "(phr.)三稜錐", "", ""},
		{"column", "(n.)行", "", ""},
		{"liter", "(n.)公升", "", ""},
		{"sample point", "(phr.)樣本點", "", ""},
		{"triangulation", "(n.)三角剖分；三角測量", "", ""},
		{"combination", "(n.)組合；配合", "", ""},
		{"logarithm", "(n.)對數", "", ""},
		{"sample size", "(phr.)樣本數", "", ""},
		{"trichotomy law", "(phr.)三一律", "", ""},
		{"common multiple", "(phr.)公倍；公倍數", "", ""},
		{"logic", "(n.)理則學；邏輯[學]", "", ""},
		{"sample space", "(phr.)樣本空間", "", ""},
		{"trigonometric function", "(phr.)三角函數", "", ""},
		{"complement", "(n.)餘；補；補碼；補數；餘補", "", ""},
		{"longitude", "(n.)經度\u3000", "", ""},
		{"sample survey", "(phr.)樣本調查", "", ""},
		{"trigonometry", "(n.)三角學", "", ""},
		{"component", "(n.或adj.)分量；連通支；成分；(機器、設備等的)構成要素；零件；組成的；構成的", "", ""},
		{"lower limit", "(phr.)下極限", "", ""},
		{"sample variance", "(phr.)樣本變異數", "", ""},
		{"triple-angle formula", "(phr.)三倍角公式", "", ""},
		{"concavity", "(n.)凹性", "", ""},
		{"lower sum", "(phr.)下和\u3000", "", ""},
		{"sampling", "(n.)抽樣", "", ""},
		{"two-point form", "(phr.)兩點式", "", ""},
		{"cone", "(n.)錐；錐面", "", ""},
		{"mantissa", "(n.)尾數", "", ""},
		{"scalar", "(n.)純量", "", ""},
		{"union", "(n.)聯；併", "", ""},
		{"confidence interval", "(phr.)信賴區間", "", ""},
		{"matrix", "(n.)矩陣", "", ""},
		{"scalar multiplication", "(phr.)純量乘法；係數積", "", ""},
		{"unit circle", "(phr.)單位圓", "", ""},
		{"confidence level", "(phr.)信心水準", "", ""},
		{"addition principle", "(phr.)加法原理", "rule of addition", ""},
		{"scatter diagram", "(phr.)散布圖", "", ""},
		{"unit length", "(phr.)單位長", "", ""},
		{"congruence", "(n.)同餘；疊合；全等；線匯", "", ""},
		{"rule of addition", "(phr.)加法原理", "addition principle", ""},
		{"scientific notation", "(phr.)科學記法", "", ""},
		{"unit vector", "(phr.)單位向量", "", ""},
		{"constant function", "(phr.)常數函數", "", ""},
		{"mean value theorem", "(phr.)均值定理", "", ""},
		{"secant", "(n.)正割；割線", "", ""},
		{"univariate polynomial", "(phr.)單變數多項式；一元多項式", "", ""},
		{"constant term", "(phr.)常數項", "", ""},
		{"average", "(n.)平均", "mean", ""},
		{"secant function", "(phr.)正割函數", "", ""},
		{"universal set", "(phr.)宇集", "", ""},
		{"convergence", "(n.)收斂", "", ""},
		{"meter", "(n.)公尺", "", ""},
		{"secant line", "(phr.)割線", "", ""},
		{"unknown", "(n.或adj.)未知元；未知數；未知量", "", ""},
		{"coordinate", "(n.)座標", "", ""},
		{"mean", "(n.)平均；平均值", "average", ""},
		{"second", "(n.)秒", "", ""},
		{"unknown number", "(phr.)未知數", "", ""},
		{"coprime", "(n.)互質", "", ""},
		{"smooth curve", "(phr.)平滑曲線", "certain event", ""},
		{"sector", "(n.)扇形", "", ""},
		{"upper limit", "(phr.)上極限", "", ""},
		{"correlation coefficient", "(phr.)相關係數", "", ""},
		{"milliliter", "(n.)公撮；毫升", "", ""},
		{"series", "(n.)級數", "", ""},
		{"upper sum", "(phr.)上和", "", ""},
		{"cosecant", "(n.)餘割", "", ""},
		{"millimeter", "(n.)毫米", "", ""},
		{"set", "(n.)集；集合", "", ""},
		{"variable", "(n.或adj.)變量；變數；變元；變項", "", "variance"},
		{"cosine", "(n.)餘弦", "", ""},
		{"cube", "(n.)立方；立方體", "cubic", ""},
		{"sexagesimal system", "(phr.)六十進位制", "", ""},
		{"variance", "(n.)變異數", "", "variable"},
		{"cotangent", "(n.)餘切", "", ""},
		{"minuend", "(n.)被減數", "", ""},
		{"side", "(n.)邊；側", "", ""},
		{"vector", "(n.)向量", "", ""},
		{"counterclockwise", "(adj.)逆時針的", "", ""},
		{"minus", "(n.)減；負的", "", ""},
		{"sign of equality", "(phr.)等號", "", ""},
		{"velocity", "(n.)速度", "", ""},
		{"cross product", "(phr.)叉積；向量積；外積", "", ""},
		{"minute", "(n.)分", "", ""},
		{"significant figure", "(phr.)有效數；有效數字", "", ""},
		{"Venn diagram", "(phr.)文氏圖", "", ""},
		{"cuboid", "(n.)長方體", "", ""},
		{"mode", "(n.)眾數；方式；方法；做法；形式；型；種類", "", ""},
		{"similar triangles", "(phr.)相似三角形", "", ""},
		{"vertex", "(n.)頂點", "", ""},
		{"cylinder", "(n.)柱；柱面", "", ""},
		{"modulus", "(n.或adj.)模；模數；絕對值；尺度", "", ""},
		{"simple random sampling", "(phr.)簡單隨機抽樣", "", ""},
		{"vertical", "(adj.)鉛垂的；頂點的", "", ""},
		{"data", "(n.)資料；數據", "", ""},
		{"monomial", "(n.)單項式；單項的", "", ""},
		{"simple root", "(phr.)單根", "", ""},
		{"vertical line", "(phr.)鉛直線", "", ""},
		{"De Morgan law", "(phr.)笛摩根法則", "", ""},
		{"multiple", "(n.)倍數；倍式；多重", "", ""},
		{"sine", "(n.)正弦", "", ""},
		{"vibration", "(n.)振動；顫動；震動；擺動；搖擺", "", ""},
		{"decimal", "(n.)小數；十進制小數", "", ""},
		{"multiplicand", "(n.)被乘數；被乘式", "", ""},
		{"sine function", "(phr.)正弦函數", "", ""},
		{"wave crest", "(phr.)波峰", "", ""},
		{"degree", "(n.)次；次數；度；數度", "", ""},
		{"multiplication", "(n.)乘法", "", ""},
		{"skew lines", "(phr.)歪斜線", "", ""},
		{"wave trough", "(phr.)波谷", "", ""},
		{"denominator", "(n.)分母", "", ""},
		{"multiplication rule", "(phr.)乘法原理；乘法法則", "", ""},
		{"skew matrix", "(phr.)反對稱矩陣；斜矩陣", "", ""},
		{"weight", "(n.)權函數；權重函數", "", ""},
		{"denseness", "(n.)稠密性", "", ""},
		{"multiplier", "(n.)乘數；乘式；乘子", "", ""},
		{"slope", "(n.)斜率", "", ""},
		{"weighted mean", "(phr.)加權平均；加權平均值；加權平均數", "", ""},
		{"density", "(n.)密度；稠密性", "", ""},
		{"negative angle", "(phr.)負角", "", ""},
		{"slope function", "(phr.)斜率函數", "", ""},
		{"rectangular Cartesian coordinates", "(phr.)直角座標", "rectangular coordinates", ""},
		{"depression", "(n.)沮喪；意氣消沉；不景氣；蕭條期", "", ""},
		{"normal distribution", "(phr.)常態分布；常態分配", "", ""},
		{"slope-intercept", "(phr.)斜截", "", ""},
		{"work", "(n.)功", "", ""},
		{"derivative", "(n.)導數", "", ""},
		{"normal form", "(phr.)範式；正規形式；法線式", "", ""},
		{"smaller than", "(phr.)小於", "", ""},
		{"x-coordinate", "(phr.)x座標", "", ""},
		{"descending power", "(phr.)降冪", "", ""},
		{"numerator", "(n.)分子", "", ""},
		{"solid cone", "(phr.)立體錐", "", ""},
		{"x-intercept", "(phr.)x 截距\u3000", "", ""},
		{"determinant", "(n.)行列式", "", ""},
		{"obtuse angle", "(phr.)鈍角", "", ""},
		{"solid of revolution", "(phr.)迴轉體", "", ""},
		{"xy-plane", "(phr.)xy 平面", "", ""},
		{"deviation", "(n.)偏差", "", ""},
		{"octant", "(n.或adj.)卦限", "", ""},
		{"solid sphere", "(phr.)實心球", "", ""},
		{"y-coordinate", "(phr.)y座標", "", ""},
		{"diameter", "(n.)直徑", "", ""},
		{"opposite side", "(phr.)對邊\u3000", "", ""},
		{"South pole", "(phr.)南極", "", ""},
		{"year", "(n.)年", "", ""},
		{"difference", "(n.)差；差分", "", ""},
		{"ordinal", "(n.或adj.)順序的；序數", "", ""},
		{"space", "(n.)空間", "", ""},
		{"y-intercept", "(phr.)y 截距\u3000", "", ""},
		{"differentiable", "(adj.)可微分的；可微的", "", ""},
		{"ordinate", "(n.或adj.)縱標；縱座標", "", ""},
		{"sphere", "(n.)球形；球面", "", ""},
		{"zero", "(n.)零；零位；零點", "", ""},
		{"digit", "(n.)數字", "", ""},
		{"origin", "(n.)原点", "", ""},
		{"square", "(n.或adj.或n.)正方形；平方；(方形)廣場；平方的；成直角的", "", ""},
		{"zero divisor", "(phr.)零因子\u3000", "", ""},
		{"direction", "(phr.)方向", "", ""},
		{"orthogonal", "(n.或adj.)正交；直交", "", ""},
		{"square relation", "(phr.)平方關係", "", ""},
		{"zero function", "(phr.)零函數", "", ""},
		{"directrix", "(n.)準線", "", ""},
		{"parabola", "(n.)拋物線", "", ""},
		{"square root", "(phr.)平方根", "", ""},
		{"zero matrix", "(phr.)零矩陣\u3000", "", ""},
		{"discriminant", "(n.)判別式\u3000", "", ""},
		{"parallel", "(n.)平行", "", ""},
		{"squeeze theorem", "(phr.)夾擠定理", "", ""},
		{"zero polynomial", "(phr.)零多項式", "", ""},
		{"displacement", "(n.)位移", "", ""},
		{"parameter", "(n.)參數；參變量", "", ""},
		{"standard", "(n.)標準；規格；度量衡標準；標準的", "", ""},
		{"rectangular coordinates", "(phr.)直角座標", "rectangular Cartesian coordinates", ""},
		{"divergence", "(n.)發散；發散性；散度；發散量", "", ""},
		{"partition", "(n.)分割", "", ""},
		{"standard deviation", "(phr.)標準差", "", ""},
		{"z-intercept", "(phr.)z 截距", "", ""},
		{"dividend", "(n.)被除數；被除式", "", ""},
		{"Pascal", "(n.)巴斯卡(人名)", "", ""},
		{"standard factorization", "(phr.)標準分解；標準分解式", "", ""},
		{"whole number", "(phr.)非負整數；整數", "nonnegative integer", ""},
		{"division", "(n.)除；除法", "", ""},
		{"period", "(n.)週期", "", ""},
		{"standard form", "(phr.)標準式；標準形式", "", ""},
		{"nonnegative integer", "(phr.)非負整數；整數", "whole number", ""},
		{"divisor", "(n.)因子；因式；因數；除數", "", ""},
		{"permutation", "(phr.)排列；置換", "", ""},
		{"standard position", "(phr.)標準位置", "", ""},
		{"second quartile", "(phr.)第二四分位數；中位数", "median", ""},
		{"domain", "(n.)域；區域；定義域", "", ""},
		{"perpendicular", "(adj.或n.)垂線；垂直面；垂直於；垂直的；成直角的；正交的(+to)；直立的；險陡的", "", ""},
		{"standard score", "(phr.)標準計分", "", ""},
		{"maximal value", "(phr.)最大 ；極大；最大值；極大值", "maximum value,maximum", ""},
		{"edge", "(n.)稜；邊", "", ""},
		{"plane", "(n.)平面", "", ""},
		{"standardization", "(n.)標準化", "", ""},
		{"maximum", "(n.)最大 ；極大；最大值；極大值", "maximal value,maximum value", ""},
		{"element", "(n.)元素", "", ""},
		{"plus", "(n.)加；加號；正的", "", ""},
		{"statistical", "(adj.)統計的；統計學的", "", ""},
		{"maximum value", "(phr.)最大 ；極大；最大值；極大值", "maximal value,maximum", ""},
		{"elevation", "(n.)仰角；高度；海拔；高地；高處", "", ""},
		{"point", "(n.)點", "", ""},
		{"statistical graph", "(phr.)統計圖", "", ""},
		{"minimal value", "(phr.)最小；極小；最小值；極小值", "minimum", ""},
		{"ellipse", "(n.)橢圓", "", ""},
		{"polynomial", "(n.)多項式", "", ""},
		{"statistical inference", "(phr.)統計推論", "", ""},
		{"minimum", "(n.)最小；極小；最小值；極小值", "minimal value", ""},
		{"empty set", "(phr.)空集", "", ""},
		{"population", "(n.)母體；人口", "", ""},
		{"statistical table", "(phr.)統計表", "", ""},
		{"random numbers table", "(phr.)亂數表；隨機號碼表", "table of random numbers", ""},
		{"equation", "(n.)方程；方程式", "", ""},
		{"power", "(n.)冪；乘冪；次方；功率", "", ""},
		{"statistical techniques", "(phr.)統計方法；統計技巧", "", ""},
		{"table of random numbers", "(phr.)亂數表；隨機號碼表", "random numbers table", ""}
	};

	/// <summary>
	/// x selects a level: 0 copies every slot, 1 copies rank 2, 2 copies ranks 7 to 9, 3 copies
	/// rank 10 and 4 copies rank 20. Matching entries are packed from index 0 of mydic in the order
	/// they are found. Any other x copies nothing and leaves myint at 0.
	/// </summary>
	public void initMydic(int x)
	{
		int a = 0; //建立newDict用
		// Restores the full capacity first, because a previous call shrank myint to its copy count
		// and the scan below uses myint as its bound.
		myint = myinttmp;

		//詞表從第1筆開始, fn與英文相同, 級別皆為1
		for (int k = 0; k < mathTerms.GetLength(0); k++) {
			int w = k + 1;
			// Every term gets rank 1 and uses its English text as its fn value.
			mydic2.wid[w] = w;
			mydic2.engword[w] = mathTerms[k, 0];
			mydic2.chnword[w] = mathTerms[k, 1];
			mydic2.fn[w] = mathTerms[k, 0];
			mydic2.avoiditems[w] = mathTerms[k, 2];
			mydic2.rankx[w] = 1;
			mydic2.preferitems[w] = mathTerms[k, 3];
		}

		// i is the instance field. With x = 0, a increases together with i, so slot i copies to
		// slot i and slot 0 also copies over.
		for (i = 0; i < myint; i++) {
			switch (x) {
			case 4: //超高
				if (mydic2.rankx[i] == 20) {
					copyDict2Dict(i, a++);
				}
				break;
			case 3: //高級
				if (mydic2.rankx[i] == 10) {
					copyDict2Dict(i, a++);
				}
				break;
			case 2: //中級
				if ((mydic2.rankx[i] == 7) || 
				    (mydic2.rankx[i] == 8) ||(mydic2.rankx[i] == 9) ) {
					copyDict2Dict(i, a++);
				}
				break;
			case 1: //基礎
				if (mydic2.rankx[i] == 2) {
					copyDict2Dict(i, a++);
				}
				break;
			case 0: //全部
				copyDict2Dict(i, a++);
				break;
			}
		}
		
		// From here on, myint is the number of usable slots, and GenItems draws ids from 1 to
		// myint - 1.
		myint = a;
		
	}
	private void setNumRankX()
	{
	}

	private void DecNumRankX(int jj)
	{
	}
	
	//結果畫面bar用的分數.
	public static void cal_grphData()
	{
		// Counts the selected tests in grphScores[0] and the correct answers of each selected test
		// in its own slot. For test 3 the loop reads mypick.rightwrong[200] to [299]. Tests that
		// are not selected stay at 0.
		for (int i = 0; i <= 6; i++)	grphScores[i]=0;
		for (int i = 1; i <= 6; i++)
			if (toggleTxt[i])
			{
				grphScores[0]++;
				for (int j = 0; j < mypicknum -1; j++) {
					int k = (i-1) * (mypicknum -1) + j;
					if (mypick.rightwrong[k])
					{
						grphScores[i]++;
					}
				}

			}
	}
	void Start() {
		
		
	}
	
	void Update() {		
		
	}
	/// <summary>
	/// Draws one question into myoptions, increments xitem and returns true. It returns false once
	/// xitem reaches 100 or is negative. The testnum argument marks words as used for that test.
	/// The same marks are also used for every draw of that test, so a word comes up at most once
	/// per test.
	/// </summary>
	public bool GenItems(bool pk, int testnum) {
		
		// Each test is capped at mypicknum - 1 = 100 generated questions.
		if (xitem < mypicknum -1 && xitem >= 0) {
			// With more than 2000 words the exclusion mark is the boolean xused, which lasts
			// across tests. Otherwise xtxused is used, which excludes a word only within the
			// current testnum.
			if (myint > 2000) {
				do {
					// The int overload of Random.Range excludes its maximum, so ids run from 1 to
					// myint - 1 and slot 0 is never drawn.
					j = UnityEngine.Random.Range(1, myint);
					if (pk) {
						if (mydic.avoiditems[j] != string.Empty) {
							mydic.xused[j] = true;
						}
					}
					// Words shorter than six characters, and words that read the same in upper
					// case, are marked as used before the loop test. They are therefore rejected
					// now and on every later draw. In PK mode, words that have synonyms are
					// rejected the same way.
					if ((mydic.engword[j].Length < 6)|| (mydic.engword[j] == mydic.engword[j].ToUpper())) {
						mydic.xused[j] = true;
					}
					
				} while (mydic.xused[j] == true);
			} else {
				// The loop ends only when an unmarked id is drawn, so the pool must still contain
				// at least one eligible word.
				do {
					j = UnityEngine.Random.Range(1, myint);
					if (pk) {
						if (mydic.avoiditems[j] != string.Empty) {
							mydic.xtxused[j] = testnum;
						}
					}
					if ((mydic.engword[j].Length < 6)|| (mydic.engword[j] == mydic.engword[j].ToUpper())) {
						mydic.xtxused[j] = testnum;
					}
					
				} while (mydic.xtxused[j] == testnum);
			}
			//另外生成四個選項
			mydic.xused[j] = true; mydic.xtxused[j] = testnum;
			// The chosen target is then marked in both xused and xtxused before the call on this
			// line.
			DecNumRankX(j);
			// The target's synonym list is kept so that each distractor draw can exclude those
			// words.
			myoptions[0] = j; targetAvoidStr = mydic.avoiditems[j];
			if (pk == false) {
				
				// Distractors are checked only against the ids already picked and the synonym
				// list. They skip the length, used and PK filters, so the same word may appear as
				// a distractor in several questions.
				do {
					j = UnityEngine.Random.Range(1, myint);
				} while ((myoptions[0] == j) || 
				         targetAvoidStr.Contains(mydic.engword[j]));
				
				myoptions[1] = j;
				do {
					j = UnityEngine.Random.Range(1, myint);
				} while ((myoptions[0] == j) || (myoptions[1] == j) ||
				         targetAvoidStr.Contains(mydic.engword[j]));
				
				myoptions[2] = j;
				do {
					j = UnityEngine.Random.Range(1, myint);
				} while ((myoptions[0] == j) || (myoptions[1] == j) || (myoptions[2] == j)||
				        targetAvoidStr.Contains(mydic.engword[j]));
				
				myoptions[3] = j;
				// Moves the target to a random choice position from 1 to 4. For example, picks
				// [17, 40, 88, 203] with i = 2 become [17, 40, 17, 203, 88, 2]: the displaced 88
				// moves to slot 4 and slot 5 records position 2. When i = 4, slot 4 simply becomes
				// the target.
				i = UnityEngine.Random.Range(1, 5);
				myoptions[4] = myoptions[i]; myoptions[i] = myoptions[0];  myoptions[5] = i;
			}
			
			// The question counter advances only when a question was actually generated.
			xitem++;
			
			return true;
		}
		
		// In PK mode only myoptions[0] is set, and slots 1 to 5 keep their previous values.
		return false;
	}

	
	/// <summary>
	/// Does nothing until xEnd is set. It then records the time used and counts every unanswered
	/// question as wrong, so the right and wrong counts for test tt add up to 100.
	/// </summary>
	public void  EndofTestX(int tt)
	{
		//由每次結束測驗各自執行
		if (xEnd) {
			// The cast truncates the seconds: a 600 s limit with 137.5 s remaining gives 462.
			oxs[2,tt] = (int)(timeLimit[tt] - timeRemaining);

			//未作答的題目算答錯
			if (oxs[0,tt] + oxs[1,tt] != mypicknum -1) {
				// For example, 40 right and 20 wrong leaves 100 - 60 = 40 unanswered, which raises
				// the wrong count to 60.
				int subtmp = (mypicknum - 1) - (oxs[0,tt] + oxs[1,tt]);
				oxs[1,tt] = oxs[1,tt] + subtmp;
			}
		}
	}
	
	/// <summary>
	/// While the test runs, the label shows the remaining time as formatted by xTimer. After the
	/// end, it shows the stored seconds used for test ttnum.
	/// </summary>
	public string CalTimeStr(HHFtimer xTimer, int ttnum)
	{
		if (!xEnd) {
			return StrTable [1] + xTimer.timeStr (timeRemaining);
		} else {
			//計算用了多少時間..
			int x = oxs [2, ttnum] / 60; //總秒數先換成分
			// 462 seconds gives 7 minutes and 42 seconds, which the next line formats as "07:42".
			int y = oxs [2, ttnum] % 60;
			string stmp = x.ToString ("00") + ":" + y.ToString ("00");
			return StrTable [2] + stmp;
		}
	}
	/// <summary>
	/// Expects the year at characters 0 to 3, the month at 5 to 6 and the day at 8 to 9, with a
	/// separator at positions 4 and 7. The output joins those parts with xdef. Any xdef other than
	/// "-", "/" or "" returns an empty string. Input shorter than 10 characters makes Substring
	/// throw ArgumentOutOfRangeException.
	/// </summary>
	public string ChangeDateFormat(string inputDate, string xdef)
	{
		
		string xtmp = string.Empty;
		
		switch(xdef) {
		case "-":
			xtmp = inputDate.Substring(0,4) + "-" + inputDate.Substring(5,2) + "-" + inputDate.Substring(8,2);
			break;
		case "/":
			xtmp = inputDate.Substring(0,4) + "/" + inputDate.Substring(5,2) + "/" + inputDate.Substring(8,2);
			break;
		// An empty separator produces the compact eight-digit YYYYMMDD form.
		case "":
			xtmp = inputDate.Substring(0,4) + inputDate.Substring(5,2) + inputDate.Substring(8,2);
			break;
		}
		
		return xtmp;
		
	}
	
	/// <summary>
	/// Vertical scale is the screen height relative to the 768-pixel design height. Horizontal
	/// scale follows it when shrinking but is capped at 1. A 1080-pixel screen gives y ≈ 1.41 and x
	/// = 1, while a 600-pixel screen gives about 0.78 for both.
	/// </summary>
	public void AdjScale()
	{
		scale.y = Screen.height / baseH;
		if (scale.y > 1)
			scale.x = 1;
		else
			scale.x = scale.y;
		
		// myScreenW / 2 is integer division and is taken before the conversion to float.
		pivotPoint = new Vector2(myScreenW/2, 0);
	}
	
	/// <summary>
	/// Must be called from OnGUI. The window has id 2 and spans the middle two-thirds of the 1024 ×
	/// 768 layout: x = deltaW + 170.7, y = 128, width 682.7, height 512.
	/// </summary>
	public void myDrawYNWin()
	{
		// DoWindow2 fills the window with the Yes and No buttons and myMsg.
		GUI.Window(2,
		           new Rect(deltaW + (baseW) * (1.0f / 6),
		          			  (baseH) * (1.0f / 6),
		          			  (baseW) * (2.0f / 3),
		          			  (baseH) * (2.0f / 3)),
		          			  DoWindow2, string.Empty);
	}

	
	/// <summary>
	/// Must be called from OnGUI. It draws a 600 × 400 window, id 1, centred horizontally at x =
	/// deltaW + 212, with DoWindow1 as its content.
	/// </summary>
	public void myDrawWinMsg()
	{
		GUI.Window(1,
		           new Rect(deltaW + (baseW - 600) / 2,
		         			  170,
		         			  600,
		         			  400),
		         			  DoWindow1, string.Empty);
	}
	
	//懸浮的視窗,使用時呼叫myDrawWin()和ResetAllmyWin(),分別顯示及取消
	public void myDrawWin()
	{
		// Draws the floating window only while one of the first five flags is set. ResetAllmyWin
		// keeps at most one of them set.
		if (MydoWindow[0] || MydoWindow[1] || MydoWindow[2] || MydoWindow[3] || MydoWindow[4])
		{
			GUI.Window(0,
				           new Rect(deltaW + (baseW - 600) / 2, 
				                        170, 
				                        600, 
				                        400),
				          			  DoWindow0, string.Empty);
		}
		
	}
	
	/// <summary>
	/// 5 lies outside the 0 to 4 range, so every flag is cleared and myDrawWin stops drawing.
	/// </summary>
	public void myCloseWin()
	{
		ResetAllmyWin(5);
	}
	
	/// <summary>
	/// If several flags were set, the check for the highest-numbered flag runs last and its text
	/// wins. If none is set, the label is empty.
	/// </summary>
	public void DoWindow0(int windowID) {
		string mycontent = string.Empty; 
		
		GUIStyle mystyleconvas = new GUIStyle();
		mystyleconvas.normal.textColor = myBlue;
		mystyleconvas.alignment = TextAnchor.UpperLeft;
		mystyleconvas.fontSize = 48;
		mystyleconvas.wordWrap = true;
		
		// Slot 0 shows the target text and slots 1 to 4 show the four choice texts.
		if (MydoWindow[0])
			mycontent = xtarget;
		if (MydoWindow[1])
			mycontent = xoopt1;
		if (MydoWindow[2])
			mycontent = xoopt2;
		if (MydoWindow[3])
			mycontent = xoopt3;
		if (MydoWindow[4])
			mycontent = xoopt4;
		
		GUI.Label(new Rect(5, 10, 580, 700), mycontent, mystyleconvas);
	}
 
	
	
	/// <summary>
	/// Toggles slot x and clears all the others. Calling it again with the same x closes that
	/// window, and any value outside 0 to 4 closes all of them.
	/// </summary>
	public void ResetAllmyWin(int x)
	{	//0-4:targt--opt4)  5::close
		// Only the first five slots are handled. MydoWindow[5] is never changed here.
		for (int i = 0; i <= 4; i++) {
			if (i == x) {
				MydoWindow[i] = !MydoWindow[i];
			} else {
				MydoWindow[i] = false;
			}
		}
	}
	
	//MsgBox
	public void DoWindow1(int windowID) {
		GUIStyle mystyleconvas1 = new GUIStyle();
		// The 200-wide button at x = 200 is centred in the 600-wide window. Clearing MyMsgBox
		// stops CngBtnTxt from drawing this window on later frames.
		if (GUI.Button(new Rect(200, 320, 200, 50), StrTable[0])) {
			MyMsgBox = false;
		}
		
		mystyleconvas1.normal.textColor = myBlue;
		mystyleconvas1.alignment = TextAnchor.MiddleCenter;
		mystyleconvas1.fontSize = 28;
		mystyleconvas1.wordWrap = true;
		GUI.Label(new Rect(10, 10, 580, 300), myMsg, mystyleconvas1);
		
	}
	
	/// <summary>
	/// Window body for the yes/no dialog. The result is reported through MyYesBtn, and MyYNdiag is
	/// cleared when either button is pressed.
	/// </summary>
	public void DoWindow2(int windowID) {
		GUIStyle mystyleconvas = new GUIStyle();
		// Reset on every draw, so a Yes click is remembered only until DoWindow2 runs again.
		// JmpNxtTstScn reads the value and clears it.
		MyYesBtn = false; //預設為否
		// With a window width of 682.7, the free width (682.7 - 300) / 3 ≈ 127.6 is used as three
		// equal gaps around the two 150-wide buttons. That puts the buttons at x ≈ 127.6 and x ≈
		// 405.1, both at y = 512 - 110 = 402.
		if (GUI.Button(new Rect((baseW * 2/3 - 300) * 1/3,
		                   baseH * 2/3 - 110, 150, 80), StrTable[156]))
		{
			MyYesBtn = true;
			MyYNdiag = false;
		}
		
		if (GUI.Button(new Rect((baseW * 2/3 - 300) * 2/3 + 150,
		                   baseH * 2/3 - 110, 150, 80), StrTable[157]))
		{
			MyYesBtn = false;
			MyYNdiag = false;
		}  
		
		mystyleconvas.normal.textColor = myBlue;
		mystyleconvas.alignment = TextAnchor.UpperLeft;
		mystyleconvas.fontSize = 32;
		mystyleconvas.wordWrap = true;
		GUI.Label(new Rect(30, 30, baseW * 2/3 - 80, baseH * 2/3 - 120), 
		          myMsg, mystyleconvas);
		
	}
	
	
	//斷線時告訴server目前授權有空位
	public IEnumerator LoginOnline(string tmp) {
		// A coroutine, so it must be started with StartCoroutine. It posts the email, the online
		// value, the checksum and the server date to LogoutURL. It then posts the authentication
		// code and xusedQty to saveCertURL once, gated by yusedQtyFlag. A failure on the first
		// request does not stop the second.
		WWWForm form = new WWWForm();
		
		form.AddField("email", stringOfEmail);
		form.AddField("online", tmp); // 值 = 0(斷線) 則server的該變數 減1
		form.AddField("chknum", checksum.ToString());
		form.AddField("usedDate", myServerDate); //控制一天內相同者計數判斷

		WWW www3 = new WWW(LogoutURL, form) ;
		
		// Yielding a WWW suspends the coroutine until the request has finished.
		yield return www3;
		
		// error is null on success. On failure the logout intent is dropped and myMsg is set to
		// the connection-failure text.
		if (www3.error != null) {
			WantToLogut = false;
			myMsg = (StrTable[88]); 
		}

		//更新目前已用數量
		if (yusedQtyFlag == 0)
		{
			// The code from the first input box and the current used count are sent together.
			WWWForm form4 = new WWWForm();
			form4.AddField("xid", atxt1); form4.AddField("xQty", xusedQty);
			WWW www4 = new WWW(saveCertURL, form4) ;
			
			yield return www4;
			
			if (www4.error != null) {
				myMsg = (StrTable[88]);
			}
			// The flag is set even when the request failed, so the count is not sent again from
			// here.
			yusedQtyFlag = 1;
		}
		
	}
	
	/// <summary>
	/// Copies seven of the nine fields from mydic2 slot s to mydic slot d. The xused and xtxused
	/// marks at d are left as they were, so InitMyPick has to clear them.
	/// </summary>
	void copyDict2Dict(int s, int d)
	{
		mydic.wid[d]=mydic2.wid[s];
		mydic.engword[d]=mydic2.engword[s];
		mydic.chnword[d]=mydic2.chnword[s];
		mydic.fn[d]=mydic2.fn[s];
		mydic.avoiditems[d]=mydic2.avoiditems[s];
		mydic.rankx[d]=mydic2.rankx[s];
		mydic.preferitems[d]=mydic2.preferitems[s];
		
	}
	/// <summary>
	/// Picks a smaller font as the text grows. For example, 50 characters gives 25, 100 gives 14
	/// and 240 or more gives 8.
	/// </summary>
	public static int dynamicfontsize(string xStr)
	{
		// A null string gets the largest size, 32, the same as short text.
		if (xStr == null) return 32;
		
		int xlen = xStr.Length;
		
		if (xlen < 30) return 32;
		if ((xlen >= 30) && (xlen < 43)) return 30;
		if ((xlen >= 43) && (xlen < 70)) return 25;
		if ((xlen >= 70) && (xlen < 80)) return 20;
		if ((xlen >= 80) && (xlen < 110)) return 14;
		if ((xlen >= 110) && (xlen < 180)) return 12;
		if ((xlen >= 180) && (xlen < 240)) return 10;
		return 8;
	}
	
	/// <summary>
	/// Draws the footer at y = 720 with the email, the name and the authentication-code state. The
	/// alignment, font size, wrap and rich-text settings stay on the caller's guiStyle afterwards.
	/// </summary>
	public static void LowTitle2(GUIStyle guiStyle)
	{
		const int lowtitlepos = 720;
		guiStyle.alignment = TextAnchor.MiddleLeft;
		guiStyle.fontSize = 18 ;
		guiStyle.wordWrap = true;
		guiStyle.richText = true;
		
		GUI.Label(new Rect(deltaW + 40, lowtitlepos, 440, 20),
		          "<color=white>Email:</color><color=yellow>" + stringOfEmail +"</color>",
		          guiStyle);
		
		// In authentication-code mode (xmode 2), the name is FullName(1): the upper-cased English
		// name, a line break, then the user name. In other modes only the user name is shown.
		if (xmode == 2)
			GUI.Label(new Rect(deltaW + 460, lowtitlepos, 300, 20), 
			          "<color=white>Name:</color><color=yellow>" + FullName(1) +"</color>",
			          guiStyle);
		else
			GUI.Label(new Rect(deltaW + 460, lowtitlepos, 300, 20), 
			          "<color=white>Name:</color><color=yellow>" + myUserName +"</color>",
			          guiStyle);
		
		GUI.Label(new Rect(deltaW + 780, lowtitlepos, 350, 20),
		          "<color=white>Authentication Code:</color><color=yellow>" + ((xmode == 2)?"ON":"OFF") +"</color>",
		          guiStyle);
		
	}
	
	/// <summary>
	/// Shows the current question number xitem and leaves the caller's style at size 36, aligned to
	/// the upper left.
	/// </summary>
	public static void TheXitem(int x, int y, GUIStyle guiStyle)
	{
	
		guiStyle.fontSize = 36;
		guiStyle.alignment = TextAnchor.UpperLeft;
		GUI.Label(new Rect(deltaW + x, y, 250, 36), 
		          StrTable[45] + "<color=blue>" + xitem + "</color>" + StrTable[87], 
		          guiStyle);
	}
	
	/// <summary>
	/// Shows the verdict for the question in slot tmp and returns at once if that question has no
	/// answer. Test 1 (spelling) gets a three-line layout with a character-level highlight. The
	/// other tests get a single line. The caller's guiStyle is changed: its text colour becomes
	/// mycolor6.
	/// </summary>
	public static void rightAndwrong(int x, int y, 
	                                 int testnum, int tmp, 
	                                 GUIStyle guiStyle) 
	{
		
		string mystr = null; //GUI.Label
		string mystr2 = null;
		
		const int fntblankspc = 36 ;
		int letterx = 0;
		int CheckC = 0;
		
		// A null answer means the question was never answered, so nothing is drawn.
		if (mypick.youranswer[tmp] != null)
		{
			guiStyle.fontSize = fntblankspc ;
			guiStyle.wordWrap = true;
			guiStyle.alignment = TextAnchor.UpperLeft;
			guiStyle.richText = true;
			mystr =	StrTable[47];//本題
			
			if (mypick.rightwrong[tmp] == true) 
			{
				mystr += "<color=blue>" + StrTable[48];//答對
			} 
			else 
			{
				mystr += "<color=red>" + StrTable[49];//答錯
			}
			
			mystr += "</color>";
			
			// Test 1 compares the typed spelling with xoopt1. The other tests print the answer and
			// the reply on one line.
			if (testnum == 1) 
			{
				letterx = fntblankspc * 5;
				GUI.Label(new Rect(deltaW + x, y, 
				                   letterx, fntblankspc), 
				          mystr, guiStyle);
				
				mystr = string.Empty;
				guiStyle.normal.textColor = mycolor6;
				// Both the answer line and the reply line use the smaller of the two dynamic
				// sizes, so they share one font size.
				if ( dynamicfontsize(mypick.youranswer[tmp]) < dynamicfontsize(xoopt1)) {
					guiStyle.fontSize = dynamicfontsize(mypick.youranswer[tmp]);
				} else {
					guiStyle.fontSize = dynamicfontsize(xoopt1);
				}
				GUI.Label(new Rect(deltaW + x + (guiStyle.fontSize * 2), 
				                   y + fntblankspc+10, 
				                    baseW - (x+40), //GUI.Label 右界邊線
				                   guiStyle.fontSize), //字高
				          (StrTable[50] + "<color=blue>" + xoopt1 + "</color>" ), 
				          guiStyle);
				
				mystr = StrTable[51];//你的回答:
				
				if (mypick.rightwrong[tmp] == true) 
				{
					mystr +=  "<color=blue>" + mypick.youranswer[tmp] + "</color>";
				} 
				else 
				{
					guiStyle.richText = true;
					mystr2 = mypick.youranswer[tmp]; //送出的答案
					// The typed answer is rebuilt one character at a time. The matching prefix
					// stays plain, and a red tag opens at the first differing character, after
					// which the rest of the typed text is appended.
					string mytx1= xoopt1;
					//比標答長, 標答短, 相等
					if (mytx1.Length == mystr2.Length) {
						
						// Same length: correct "radius" and typed "radios" first differ at index
						// 4. The result is "radi<color=red>o" plus Substring(5, 1) = "s" and the
						// closing tag.
						for(CheckC = 0; CheckC < mytx1.Length; CheckC++) {
							if (mytx1[CheckC] == mystr2[CheckC]) {
								mystr += (mystr2[CheckC]);
							} else {
								mystr += ("<color=red>" + mystr2[CheckC]);
								break;
							}
						}
						
						// Runs only when the loop stopped on a mismatch. A full match leaves
						// CheckC equal to the length and adds nothing.
						if (CheckC < mytx1.Length) {
							mystr += (mystr2.Substring(CheckC + 1, (mytx1.Length -CheckC - 1)) + "</color>");
						}
					}
					// A typed answer shorter than the correct one is compared only over its own
					// length.
					if (mytx1.Length > mystr2.Length) {
						for(CheckC = 0; CheckC < mystr2.Length; CheckC++) {
							if (mytx1[CheckC] == mystr2[CheckC]) {
								mystr += (mystr2[CheckC]);
							} else {
								mystr += ("<color=red>" + mystr2[CheckC]);
								break;
							}
						}
						
						if (CheckC < mystr2.Length) {
							mystr += (mystr2.Substring(CheckC + 1, (mystr2.Length -CheckC - 1)) + "</color>");
						}
					}
					// When the typed answer is longer, the loop can run through the whole correct
					// word. The extra characters are then shown in red by the else branch below.
					if (mytx1.Length < mystr2.Length) {
						for(CheckC = 0; CheckC < mytx1.Length; CheckC++) {
							if (mytx1[CheckC] == mystr2[CheckC]) {
								mystr += (mystr2[CheckC]);
							} else {
								mystr += ("<color=red>" + mystr2[CheckC]);
								break;
							}
						}
						
						if (CheckC < mytx1.Length) {
							mystr += (mystr2.Substring(CheckC + 1, (mystr2.Length -CheckC -1)) + "</color>");
							
						} else {
							// A space directly after the correct word is shown as '@' so that it
							// is visible. For correct "sum", typed "sum x" becomes
							// "sum<color=red>@x</color>", while "sums" becomes
							// "sum<color=red>s</color>".
							if (mystr2.Substring(CheckC, 1) == " ") {
								mystr += ("<color=red>@" + mystr2.Substring(CheckC + 1, (mystr2.Length -CheckC-1)) + "</color>");
							} else {
								mystr += ("<color=red>" + mystr2.Substring(CheckC, (mystr2.Length -CheckC)) + "</color>");
							}
						}
						
					}
					
				}
				
				GUI.Label(new Rect(deltaW + x, 
				                   y + fntblankspc * 2 + 20, 
				                   baseW - (x+40), //GUI.Label 右界邊線
				                   guiStyle.fontSize), //字高
				          mystr, guiStyle);
				guiStyle.fontSize = fntblankspc;
			} else {
				// The colour tag is left open here and is closed after the answer text inside the
				// label call.
				guiStyle.normal.textColor = mycolor6;
				mystr += StrTable[50] + "<color=blue>" + mypick.tx[tmp] + "</color>" ;
				mystr += ", " + StrTable[51];
				if (mypick.rightwrong[tmp] == true) 
				{
					mystr +=  "<color=blue>";
				} 
				else 
				{
					mystr +=  "<color=red>";
				}
				GUI.Label(new Rect(deltaW + x, 
				                   y, 
				                   baseW, //GUI.Label 右界邊線
				                   fntblankspc), //字高
				          mystr + mypick.youranswer[tmp] + "</color>" 
				          , guiStyle);
			}
		}
		else
		{
			return;
		}
	}
	
	/// <summary>
	/// Shows the right count, wrong count and current question number for testnum in a single
	/// rich-text label.
	/// </summary>
	public void showRightWrong(int x, int y, int testnum, GUIStyle guiStyle)
	{
		GUI.Label(new Rect(deltaW + x, y, myScreenW - 5, 32), 
		          StrTable[37] + "<color=blue>" + oxs[0,testnum] +
		          "</color>" + StrTable[38] + 
		          "<color=red>" + oxs[1,testnum] +
		          "</color>" + StrTable[39] +
		          "<color=blue>" + xitem + 
		          "</color>" + StrTable[40],	guiStyle);
	}
	
	/// <summary>
	/// Returns the label for the main button and also draws any pending windows, so it must be
	/// called from OnGUI. While a test runs the label is "停止測驗". After the end it is "下一測驗" if any
	/// later test is selected, and "看成績" otherwise.
	/// </summary>
	public string CngBtnTxt(int testnum)
	{
		string stmp;
		if (!xEnd) {
			stmp = StrTable [41];
		} else {
			// Test 6 is the last test, so no scan is needed.
			if (testnum == 6)
			{
				stmp = StrTable [43];
			}
			else
			{
				bool boolTmp = false;
				// For example, after test 2 with tests 3 and 4 off and test 5 on, the scan stops
				// at 5 and the label becomes "下一測驗".
				for (int i = testnum + 1; i <= 6; i++)
				{
					if (pubvar.toggleTxt[i] == true) {
						boolTmp = true;
						break;
					}
				}
				if (boolTmp)
				{
					stmp = StrTable [42];//下一測驗
				}
				else
				{
					stmp = StrTable [43];//看成績
				}
			}
			
			// The end-of-test notice replaces myMsg for as long as the message box is open.
			if (pubvar.MyMsgBox) {
				pubvar.myMsg = StrTable [143];
				myDrawWinMsg ();
			}
		}
		
		// Called in both states, so a floating option window keeps being drawn while this label is
		// requested.
		myDrawWin ();
		return stmp;
	}
	
	/// <summary>
	/// Loads the next scene once the test has ended or Yes was pressed in the dialog. Otherwise it
	/// does nothing.
	/// </summary>
	public void JmpNxtTstScn(int x, GUIStyle guiStyle2)
	{
		// Indexed by test number, with index 0 as the final score scene. Slot 1 is left empty.
		string[] nxtScene = { "FinalScoreScene", string.Empty, "t2Scene", "t3Scene", 
			"t4Scene", "t5Scene", "t6Scene"};
		int tmp;
		string nextSceneString = nxtScene[0];
		
		// When nothing later is selected, nextSceneString keeps its default, the final score
		// scene.
		if (xEnd || MyYesBtn )
		{ 
			// For example, x = 3 with test 4 off and test 5 on loads "t5Scene".
			if (x >= 6)	nextSceneString = nxtScene[0];
			else
			{
				for (tmp = x + 1; tmp <= 6; tmp++) {
					if (pubvar.toggleTxt[tmp] == true) 
					{
						nextSceneString = nxtScene[tmp];
						break;
					}
				}
			}
			
			// The Yes result is cleared before the scene load so that it cannot trigger another
			// jump.
			MyYesBtn = false;
			Application.LoadLevel(nextSceneString);
		} 
	}
	
	/// <summary>
	/// Changes xitem only when toggleErrOnly is true. It uses rightwrong[i + xitembase], where
	/// xitembase is the start of the test's block. After a match at i, xitem is left one step away
	/// from i in the opposite direction of travel.
	/// </summary>
	public void moveNxtPre(int upORdown, bool toggleErrOnly, int xitembase)
	{
		bool stop = false;
		// In normal navigation the caller's own step is the whole move.
		if (toggleErrOnly)
		{
			if (upORdown == -1) 
			{
				// Searching backwards, a wrong answer at i sets xitem to i + 1. If there is none,
				// xitem is raised by one, so a following one-step decrease leaves the position
				// where it started.
				for (int i = xitem - 1 ; i >= 1 ; i--) {
					//xitembase : 各測驗在mypick中的起始index
					if (mypick.rightwrong[i + xitembase] == false) {
						xitem = i + 1;
						stop = true;
						break;
					}
				}
				// Without a match, this cancels the caller's one-step decrease.
				if (stop == false) xitem++;
			}
			if (upORdown == 1) 
			{
				// The forward search is the mirror image, bounded by numWdLearn (100): xitem
				// becomes i - 1, or is lowered by one if there is no match.
				for (int i = xitem + 1 ; i <= numWdLearn ; i++)
				{
					//xitembase : 各測驗在mypick中的起始index
					if (mypick.rightwrong[i + xitembase] == false) {
						xitem = i - 1;
						stop = true;
						break;
					}
				}
				// Without a match, this cancels the caller's one-step increase.
				if (stop == false) xitem--;
			}
		}
	}
	
	/// <summary>
	/// Clears all 606 answer slots and the used marks of the dictionary. Call it after initMydic,
	/// because the second loop only covers ids 1 to myint - 1.
	/// </summary>
	public void InitMyPick()
	{
		for (int j = 0; j < 6*mypicknum; j++) {
			mypick.tx[j]  = 0;
			mypick.pwid[j]  = 0;
			mypick.rightwrong[j]  = false;
			mypick.youranswer[j] = null;
			mypick.myopt1num[j]  = 0;mypick.myopt1[j] = null;
			mypick.myopt2num[j]  = 0;mypick.myopt2[j] = null;
			mypick.myopt3num[j]  = 0;mypick.myopt3[j] = null;
			mypick.myopt4num[j]  = 0;mypick.myopt4[j] = null;
		}
		// Starts at 1, matching the ids that GenItems can draw.
		for (int j = 1; j < myint; j++) {
			mydic.xused[j] = false;
			mydic.xtxused[j] = 0;
		}
	}
	
	/// <summary>
	/// Returns a writable path for filename that depends on the platform. On iOS the folder is
	/// Documents, and elsewhere it is the parent folder of Unity's data or persistent-data folder.
	/// Every branch uses LastIndexOf('/'), so the source path must contain a '/'.
	/// </summary>
	public string pathForDocumentsFile(string filename)
	{
		// On iOS, the last five characters of dataPath are dropped first. The path is then cut
		// back one more folder, and Documents is joined beneath it.
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// Removes the last five characters of dataPath.
			string path = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(Path.Combine(path, "Documents"), filename);
		}
		else if(Application.platform == RuntimePlatform.Android)
		{
			// Android and macOS use the parent of persistentDataPath.
			string path = Application.persistentDataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
		else if(Application.platform == RuntimePlatform.OSXPlayer)
		{
			string path = Application.persistentDataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
		else
		{
			// Other platforms use the folder that contains the data folder.
			string path = Application.dataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
	}	
	
	/// <summary>
	/// Builds a width × height texture filled with a single colour. Each call creates a new
	/// Texture2D.
	/// </summary>
	public Texture2D MakeTex(int width, int height, Color col)
	{
		Color[] pix = new Color[width * height];
		
		for (int i = 0; i < pix.Length; ++i)
		{
			pix[i] = col;
		}

		Texture2D result = new Texture2D(width, height);
		result.SetPixels(pix);
		// Apply uploads the pixels set by SetPixels, so they show up when the texture is drawn.
		result.Apply();

		return result;
	}
	public bool chkEmail(string chkstr)
	{
		// IndexOf(...) <= 0 rejects a string that starts with '@' or '.', and the final Substring
		// check rejects a trailing '.'.
		if ((chkstr == string.Empty) ||//不可等於空
		    (chkstr.Contains(" ") == true) ||  //不可有空格
		    (chkstr.Contains(".") != true) || //必須包含.
		    (chkstr.Contains("@") != true) || //必須包含@
		    //開頭不可為 . 或 @
		    (chkstr.IndexOf("@") <= 0) || (chkstr.IndexOf(".") <= 0) ||
		    (chkstr.Contains(".@") == true) || //. 與 @ 不可在一起
		    (chkstr.Contains("@.") == true) ||	
		    (chkstr.Contains("@@") == true) ||
		    (chkstr.Contains("..") == true) ||
		    (chkstr.Substring(chkstr.Length-1, 1) == ".") //不可以.結尾
		    ) {
			return true;
		}
		string[] chkShardstr = chkstr.Split(new char[1]{'@'});
		if (chkShardstr.Length > 2){  //切割後 @ 數 > 1
			return true;
		}
		// A dot only before the '@' is not enough: "a.b@c" is rejected because the part after '@'
		// has no '.'.
		if (!(chkShardstr[1].Contains(".")))
		{
			return true; //@右邊必須存在.
		}
		return false;
	}
	
	/// <summary>
	/// myNmFmt "1" gives "LAST, FIRST", "2" gives "LAST FIRST", and "0" or any other value gives
	/// "FIRST LAST". Only this English part is upper-cased. x == 1 adds myUserName on a new line,
	/// and any other x adds it after a space.
	/// </summary>
	public static string FullName(int x)
	{
		string tmpstr;
		switch(myNmFmt) {
		case "0":
			tmpstr = myEngFirstNm + " " + myEngLastNm; break;
		case "1":
			tmpstr = myEngLastNm + ", " + myEngFirstNm; break;
		case "2":
			tmpstr = myEngLastNm + " " + myEngFirstNm; break;
		default:
			tmpstr = myEngFirstNm + " " + myEngLastNm; break;
		}
		// Upper-casing happens before myUserName is appended, so the user name keeps its case.
		tmpstr = tmpstr.ToUpper();
		
		if (x ==1)
		{
			tmpstr = tmpstr + "\n" + myUserName;
		}
		else
		{
			tmpstr = tmpstr + " " + myUserName;
		}
		
		return tmpstr;
	}
	
	/// <summary>
	/// Returns the text between the second '&gt;' and the next '&lt;'. For
	/// "&lt;b&gt;&lt;color=red&gt;Text&lt;/color&gt;&lt;/b&gt;" the steps leave
	/// "&lt;color=red&gt;Text&lt;/color&gt;&lt;/b&gt;", then "Text&lt;/color&gt;&lt;/b&gt;", and
	/// finally "Text".
	/// </summary>
	public static string PVQC_graphTitle(string org)
	{
		string stmp = org;
		// IndexOf returns -1 when there is no '>', in which case the Substring call keeps the
		// whole string.
		int xp1 = stmp.IndexOf(">");
		int zp1 = stmp.Length;
		stmp = stmp.Substring(xp1 + 1, zp1 - xp1 - 1); //get remaining
		xp1 = stmp.IndexOf(">");//2nd >
		stmp = stmp.Substring(xp1 + 1, stmp.Length - 1 - xp1); //get remaining
		xp1 = stmp.IndexOf("<");
		// Substring(0, -1) throws if no '<' remains after the second '>'.
		stmp = stmp.Substring(0, xp1);//left
		return stmp;
	}

	/// <summary>
	/// Looks up every running process with the given name and calls Kill on each one. If none are
	/// running, nothing happens.
	/// </summary>
	public static void PreventRemoteControl()
	{
		System.Diagnostics.Process[] runningProcesses;
		runningProcesses = System.Diagnostics.Process.GetProcessesByName("TeamViewer");
		for (int processCounter = 0; processCounter < runningProcesses.Length; processCounter++)
		{
			runningProcesses[processCounter].Kill();
		}
	}
}
