/*
 * Labels the TP bonus for the saved Score3 with the same 5-point bands that GameManagerMania uses
 * when it awards TP, and shows the latest and best 5x5 levels. It only reads PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Stay5 : MonoBehaviour
{	
    //変数宣言//
  public Text scoreLabel3;			//現在の記録//

  public Text highScoreLabel3;		//ベストスコア記録//
  public int score;
    public Text Tplus;

    //変数宣言//

	public void Start ()
	{
  score = PlayerPrefs.GetInt("Score3");			//現在記録はScore3//

  	 					//ゲーム終了後結果表示//
	
  					if (score < 30)	{				//28点//
					Tplus.text = "TP +0";
					}

					// A separate if, not else-if: below 30 only the check above applies and the
					// label stays +0; from 30 up this chain picks exactly one label.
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
    
		scoreLabel3.text = "Lv : " + PlayerPrefs.GetInt("Score3");		//Textに代入
		highScoreLabel3.text = "High Lv : " + PlayerPrefs.GetInt("HighScore3");

	}

	void Update ()
	{
	}
}
