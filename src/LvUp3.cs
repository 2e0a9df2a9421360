using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Result screen after a new 3x3 best. It shows the bonus band for HighScore1 and the best itself.
/// </summary>
public class LvUp3 : MonoBehaviour
{	
    //変数宣言//
    public int score;
    public Text Tplus;
    public Text highScoreLabel1;		//ベストスコア記録//

    //変数宣言//

	public void Start ()
	{
    score = PlayerPrefs.GetInt("HighScore1");		//HighScore1の1によって3x3か4x4かが決まる//
		//ゲーム終了後結果表示//

					if (score < 38)	{				//38点//
					// Below 38 shows +0, 38-39 shows +1, then +1 more per 5 points up to +5 for
					// 55-59. 60 and above shows +10. This only sets labels and never changes "tpt".
					Tplus.text = "TP +0";
					}						
											
					else if (score >= 38 && score < 40){					//39点//

					Tplus.text = "TP +1";
					}

					else if (score >= 40 && score < 45){					//42点//

					Tplus.text = "TP +2";
					}

					else if (score >= 45 && score < 50){					//47点//

					Tplus.text = "TP +3";
					}

					else if (score >= 50 && score < 55){					//52点//

					Tplus.text = "TP +4";
					}

					else if (score >= 55 && score < 60){					//57点//

					Tplus.text = "TP +5";
					}

					else if (score >= 60){			//60点以上//

					Tplus.text = "TP +10";
					}	

		//ゲーム終了後結果表示//
		
		highScoreLabel1.text = "3x3 Lv : " + PlayerPrefs.GetInt("HighScore1");
	}

	void Update ()
	{
	}
}
