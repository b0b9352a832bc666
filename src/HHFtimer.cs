using UnityEngine;

public class HHFtimer : MonoBehaviour {

	//秒數換成 mm:ss, 與 pubvar.CalTimeStr 計算耗時的格式相同
	public string timeStr(float seconds)
	{
		// The cast drops the fraction, so 605.7 seconds shows as 10:05.
		int total = (int)seconds;
		int x = total / 60; //總秒數先換成分
		int y = total % 60;
		return x.ToString ("00") + ":" + y.ToString ("00");
	}
}
