using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Result screen when the 3x3 round did not beat the best. It shows Score1, HighScore1 and the
/// bonus label.
/// </summary>
public class Stay3 : MonoBehaviour
{	
  //変数宣言//
  public Text scoreLabel1;			//現在記録//

  public Text highScoreLabel1;		//ベストスコア記録//
  public int score;
  public Text Tplus;

  //変数宣言//

	public void Start ()
	{
  score = PlayerPrefs.GetInt("Score1");	//現在記録はScore1//


					//ゲーム終了後結果表示//

					if (score < 38)	{				//3点//
					// Same bands as LvUp3: +0 below 38, up to +5 for 55-59, +10 for 60 and above.
					Tplus.text = "TP +0";
					}

					
					else if (score >= 38 && score < 40){					//34点//

					Tplus.text = "TP +1";
					}

					else if (score >= 40 && score < 45){					//39点//

					Tplus.text = "TP +2";
					}

					else if (score >= 45 && score < 50){					//42点//

					Tplus.text = "TP +3";
					}

					else if (score >= 50 && score < 55){					//47点//

					Tplus.text = "TP +4";
					}

					else if (score >= 55 && score < 60){					//49点//

					Tplus.text = "TP +5";
					}

					else if (score >= 60){			//59点//

					Tplus.text = "TP +10";
					}		
					
					//ゲーム終了後結果表示//	
    
		scoreLabel1.text = "Lv : " + PlayerPrefs.GetInt("Score1");		//Textに代入
		highScoreLabel1.text = "High Lv : " + PlayerPrefs.GetInt("HighScore1"); //HighScore1は1に記録される//

	}

	void Update ()
	{
	}
}
