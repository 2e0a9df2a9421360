using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Result screen after a new 4x4 best. It shows the bonus band for HighScore2 and the best itself.
/// </summary>
public class LvUp4 : MonoBehaviour
{	
    //変数宣言//
    public int score;
    public Text Tplus;
    public Text highScoreLabel2;		//ベストスコア記録//

    //変数宣言//

	public void Start ()
	{
    score = PlayerPrefs.GetInt("HighScore2");	//HighScore1の2によって4x4か5x5かが決まる//


		//ゲーム終了後結果表示//

					if (score < 33)	{				//3点//
					// Below 33 shows +0, 33-34 shows +1, 35-39 shows +2, then +2 more per 5 points
					// up to +10 for 55-59. 60 and above shows +20. Label only.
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

					else if (score >= 45 && score < 50){					//49点//

					Tplus.text = "TP +6";
					}

					else if (score >= 50 && score < 55){					//54点//

					Tplus.text = "TP +8";
					}

					else if (score >= 55 && score < 60){					//59点//

					Tplus.text = "TP +10";
					}

					else if (score >= 60){					//60点以上//

					Tplus.text = "TP +20";
					}					
		
		//ゲーム終了後結果表示//
		
		highScoreLabel2.text = "4x4 Lv : " + PlayerPrefs.GetInt("HighScore2");
		
	}

	void Update ()
	{
	}
}
