// DOTween函式庫的替身: pubvar.cs 只 using DG.Tweening, 沒有呼叫任何東西, 所以只需要這個namespace存在.
namespace DG.Tweening {
	public class DOTween {
	}
}
