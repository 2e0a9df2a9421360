using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Result screen when the 4x4 round did not beat the best. It shows Score2, HighScore2 and the
/// bonus label.
/// </summary>
public class Stay4 : MonoBehaviour
{	
  //変数宣言//
  public Text scoreLabel2;			//現在の記録//

  public Text highScoreLabel2;		//ベストスコア記録//
  public int score;
  public Text Tplus;

  //変数宣言//

	public void Start ()
	{
  score = PlayerPrefs.GetInt("Score2");	//現在のスコアはScore2//

 					//ゲーム終了後結果表示//

					if (score < 33)	{				//3点//
					// Same bands as LvUp4: +0 below 33, up to +10 for 55-59, +20 for 60 and above.
					Tplus.text = "TP +0";
					}
					
					else if (score >= 33 && score < 35){					//34点//

					Tplus.text = "TP +1";
					}

					else if (score >= 35 && score < 40){					//39点//

					Tplus.text = "TP +2";
					}

					else if (score >= 40 && score < 45){					//44点//

					Tplus.text = "TP +4";
					}

					else if (score >= 45 && score < 50){					//48点

					Tplus.text = "TP +6";
					}

					else if (score >= 50 && score < 55){					//53点//

					Tplus.text = "TP +8";
					}

					else if (score >= 55 && score < 60){					//58点//

					Tplus.text = "TP +10";
					}

					else if (score >= 60){					//60点以上//

					Tplus.text = "TP +20";
					}					

					//ゲーム終了後結果表示//	
    
		scoreLabel2.text = "Lv : " + PlayerPrefs.GetInt("Score2");		//Textに代入
		highScoreLabel2.text = "High Lv : " + PlayerPrefs.GetInt("HighScore2");

	}

	void Update ()
	{
	}
}
