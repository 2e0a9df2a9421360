/*
 * Labels the TP bonus for the saved HighScore3 with the same 5-point bands that GameManagerMania
 * uses when it awards TP, and shows the best 5x5 level. It only reads PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LvUp5 : MonoBehaviour
{	
    //変数宣言//
    public Text highScoreLabel3;		//ベストスコア記録//
    public int score;
    public Text Tplus;

    //変数宣言//


	public void Start ()
	{
    score = PlayerPrefs.GetInt("HighScore3");	//HighScore1の3によって5x5か決まる//

		//ゲーム終了後tp獲得システム//
		if (score < 30)	{				//28点//
					Tplus.text = "TP +0";
		}

					// This chain starts with a fresh if, so a score below 30 matches only the
					// check above and keeps +0.
					if (score >= 30 && score < 35){					//3点//

					Tplus.text = "TP +3";
					}

					else if (score >= 35 && score < 40){					//6点//

					Tplus.text = "TP +6";
					}

					else if (score >= 40 && score < 45){					//9点//

					Tplus.text = "TP +9";
					}

					else if (score >= 45 && score < 50){					//12点//

					Tplus.text = "TP +12";
					}

					else if (score >= 50 && score < 55){					//15点//

					Tplus.text = "TP +15";
					}

					else if (score >= 55 && score < 60){					//18点//

					Tplus.text = "TP +18";
					}

					else if (score >= 60){			//35点//

					Tplus.text = "TP +35";
					}			

		//ゲーム終了後結果表示//
		
		highScoreLabel3.text = "5x5 Lv : " + PlayerPrefs.GetInt("HighScore3");
	}

	void Update ()
	{
	}
}
