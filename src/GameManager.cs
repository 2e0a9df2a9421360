using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Runs one 3x3 round. A correct tap adds 1 and deals a new board, and a wrong tap subtracts 2.
/// When the 60-second clock runs out, bonus points are banked in "tpt" and a result scene is
/// loaded.
/// </summary>
public class GameManager : MonoBehaviour
{//変数宣言
	 public cc SetC1;
	 public cc SetC2;
	 public cc SetC3;
	 public cc SetC4;
	 public cc SetC5;
	 public cc SetC6;
	 public cc SetC7;
	 public cc SetC8;
     public cc SetC9;
	 public int tpoint;

	 public Num0 SetC0;		//マスにランダムで色を配置する

	public int RedCheck;			//赤
	public int GreenCheck;			//緑
	public int BlueCheck;			//青
	private RaycastHit2D hit;

	public int RedColor; 			//配置されている赤の数
	public int GreenColor; 			//配置されている緑の数
	public int BlueColor; 			//配置されている青の数
	public int ClickNum; 			//クリックした時の条件数字
	public int Equal; 				//クリックした条件がにあっているか判定する
	/// <summary>
	/// Counted down with unscaled time, so the clock keeps running even if Time.timeScale is
	/// changed.
	/// </summary>
	public float time = 60.0f;		//時間管理のfloat
	public int NotEqual; 			//マッチしない時の判定
	private GameObject timerText;	//画面上に時間を表示させる check
	public int reset;				//リセットとリセットできる判定
	/// <summary>
	/// Holds the dealt slot numbers, one per cell. SetNumber refills it with each of 0 to 8
	/// exactly once.
	/// </summary>
	public int[] Acheck = new int[9];

	//score 28/45//

				public int score;				//点数
				private GameObject scoreText;	//画面上に点数を表示させる check
				public AudioSource[] sound;


	void Start ()
	{//時間を取得
		// Sound 0 plays on a correct tap, 1 on a wrong tap and 2 at start, so this object needs at
		// least three AudioSource components.
		sound = GetComponents<AudioSource>();

		this.timerText = GameObject.Find ("Timer");
		this.scoreText = GameObject.Find ("Score");
	//外部要因//
  	 SetC1 = GameObject.Find("1").GetComponent<cc>();
	 // Cells must be active scene objects named "1" to "9", since GameObject.Find skips inactive
	 // objects and a null result makes GetComponent throw.
	 SetC2 = GameObject.Find("2").GetComponent<cc>();
	 SetC3 = GameObject.Find("3").GetComponent<cc>();
	 SetC4 = GameObject.Find("4").GetComponent<cc>();
	 SetC5 = GameObject.Find("5").GetComponent<cc>();
	 SetC6 = GameObject.Find("6").GetComponent<cc>();
	 SetC7 = GameObject.Find("7").GetComponent<cc>();
	 SetC8 = GameObject.Find("8").GetComponent<cc>();
	 SetC9 = GameObject.Find("9").GetComponent<cc>();

	// The target swatch must be an active object named "0".
	SetC0 = GameObject.Find("0").GetComponent<Num0>();


			score = 0;
			// Resets calls into every cell and the swatch, so it must come after all of them are
			// found.
			Resets();

			sound[2].Play();
	}


	void Update ()
	{

		//ゲーム経過時間表示
			this.time -= Time.unscaledDeltaTime;				//時間をカウント
			// "F0" rounds rather than truncates. For example, 59.6 shows "60", and 0.4 shows "0".
			this.timerText.GetComponent<Text> ().text = this.time.ToString("F0");				//時間をテキスト化
			this.scoreText.GetComponent<Text> ().text = "" + this.score.ToString();				//得点をテキスト化

	    // Acts on release. Num0 handles the press of the same tap in an earlier frame.
	    if (Input.GetMouseButtonUp(0))
	    {
	    // タップした位置(スクリーン座標)から、(ワールド座標)に変換する       
	    Vector2 position = Camera.main.ScreenToWorldPoint (Input.mousePosition);
	    //変換した座標を顔の座標に指定する     
	    Ray2D ray = new Ray2D(position, Vector2.zero);

        RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);


	            if (hit.collider != null)
	            {
	            // Any collider hit counts as a tap here, including the target swatch.
	            Match();

		            if (Equal == 1)
		            {
						sound[0].Play();

						ClickNum = 0;
						score = score + 1;						//正解だった場合の追加点数//
				    	// Only a correct tap deals a new board. After a wrong tap the same layout
				    	// stays.
				    	Resets();
		            	}

		            else
		            {
						sound[1].Play();

						ClickNum = 0;
						score = score - 2;						//間違えた時の減る点数//
		            }
	            }
	    }


		if (time <= 0.0f) 			//時間が0になったとき
		{

					//ゲーム終了後TP変換システム3x3//

					if (score >= 38 && score < 40){			//1点

					// 38-39 adds 1, then 1 more per 5 points up to 5 for 55-59. 60 and above adds 10, and
					// below 38 adds nothing. LvUp3 and Stay3 show the same amounts.
					tpoint = PlayerPrefs.GetInt("tpt");
					tpoint = tpoint + 1;
					PlayerPrefs.SetInt("tpt",tpoint);
					}

					else if (score >= 40 && score < 45){			//2点

					tpoint = PlayerPrefs.GetInt("tpt");
					tpoint = tpoint + 2;
					PlayerPrefs.SetInt("tpt",tpoint);
					}

					else if (score >= 45 && score < 50){			//3点

					tpoint = PlayerPrefs.GetInt("tpt");
					tpoint = tpoint + 3;
					PlayerPrefs.SetInt("tpt",tpoint);
					}

					else if (score >= 50 && score < 55){			//4点

					tpoint = PlayerPrefs.GetInt("tpt");
					tpoint = tpoint + 4;
					PlayerPrefs.SetInt("tpt",tpoint);
					}

					else if (score >= 55 && score < 60){			//5点

					tpoint = PlayerPrefs.GetInt("tpt");
					tpoint = tpoint + 5;
					PlayerPrefs.SetInt("tpt",tpoint);
					}

					else if (score >= 60){			//10点

					tpoint = PlayerPrefs.GetInt("tpt");
					tpoint = tpoint + 10;
					PlayerPrefs.SetInt("tpt",tpoint);
					}

					//ゲーム終了後TP変換システム3x3//




					if (PlayerPrefs.GetInt("HighScore1") < score) {				//ハイスコアより現在のスコアが大きかった時
						// A new best is stored only in HighScore1 and leads to LvUp3. Otherwise
						// the score is stored in Score1 for LvStay3.
						PlayerPrefs.SetInt ("HighScore1", score);				//ハイスコアに現在のスコアを記録
						SceneManager.LoadScene ("LvUp3");
					}

					else  {
						PlayerPrefs.SetInt ("Score1", score);					//現在のスコアは記録
						SceneManager.LoadScene ("LvStay3");
					}
		}

				// Checked every frame, so the tutorial loads as soon as the score drops below -20,
				// even with time left.
				if (score < -20){													//点数が-20行ったときにチュートリアルに戻る
				SceneManager.LoadScene ("Tutorial1");
				}
	}


	/// <summary>
	/// Only the first colour, in order red, green, blue, whose count equals 1 is
	/// compared. Equal is only ever set to 1 here. Resets is what clears it.
	/// </summary>
	void Match()
	{
		//赤のマス//
		if (RedColor == 1)				//ランダムで赤が配置された時
		{
			if (RedCheck == ClickNum)		//赤が正解だったら
			{
				Equal = 1;					//一致！
			ClickNum = 0;	
			}
		}
		//緑のマス//
		else if (GreenColor == 1)		//ランダムで緑が配置された時
		{
			if (GreenCheck == ClickNum)		//正解だったら
			{
			Equal = 1;
			ClickNum = 0;
			}
		}
		//青のます//
		else if (BlueColor == 1)		//ランダムで青が配置された時
		{
			if (BlueCheck == ClickNum)		//正解だったら
			{
			Equal = 1;
			ClickNum = 0;
			}
		}
	}

	public void SetNumber()
	{
		// Rejection sampling builds a permutation of 0 to 8. Near the end most draws repeat: the
		// last entry has a 1 in 9 chance per draw, about 9 draws on average.
		for (int j = 0; j < 9; j++)
		{
				Acheck[j] = Random.Range(0, 9);
				for (int k = 0; k < j; k++)
				{
					if (Acheck[j] == Acheck[k])
					{
						// Combined with the loop's j++, this retries the same index.
						j = j - 1;
						break;

					}
				}
		}

		SetC1.Slot = Acheck[0];
		SetC2.Slot = Acheck[1];
		SetC3.Slot = Acheck[2];
		SetC4.Slot = Acheck[3];
		SetC5.Slot = Acheck[4];
		SetC6.Slot = Acheck[5];
		SetC7.Slot = Acheck[6];
		SetC8.Slot = Acheck[7];
		SetC9.Slot = Acheck[8];
	}
	
	void Resets()
	{
		// Counts must be zero before SetColor bumps one of them. Otherwise a count could reach 2
		// and Match would find no colour at 1.
		RedColor = 0;
		GreenColor = 0;
		BlueColor = 0;
		Equal = 0;
		RedCheck = 0;
		GreenCheck = 0;
		BlueCheck = 0;
		ClickNum = 0;
		SetNumber();
		SetC0.SetColor();
		SetC1.reset();
		SetC2.reset();
		SetC3.reset();
		SetC4.reset();
		SetC5.reset();
		SetC6.reset();
		SetC7.reset();
		SetC8.reset();
		SetC9.reset();
	}
}
