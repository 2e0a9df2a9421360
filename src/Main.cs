//メイン画面//
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Main : MonoBehaviour
{

	public Text highScoreLabel1;              //3x3の最高点
	public Text highScoreLabel2;              //4x4の最高点
	public Text highScoreLabel3;              //5x5の最高記録
	public Text TP;
	public int button;

	public AudioSource[] sound;
	//Hard専用//
	public int lv1;
	//Mania専用//
	public int lv2;

		public void Start ()
	{

		sound = GetComponents<AudioSource>();

		highScoreLabel1.text = "Lv : " + PlayerPrefs.GetInt("HighScore1");
		highScoreLabel2.text = "Lv : " + PlayerPrefs.GetInt("HighScore2");
		highScoreLabel3.text = "Lv : " + PlayerPrefs.GetInt("HighScore3");
		TP.text = "TP(" + PlayerPrefs.GetInt("tpt") + ") +";
		//Hard専用//
		lv1 = PlayerPrefs.GetInt("HighScore1");

		//Mania専用//
		lv2 = PlayerPrefs.GetInt("HighScore2");

		// Hard opens with a 3x3 best of 40 or more, or a TP total of 20 or more; GameObject.Find
		// skips inactive objects, so both must be active in the scene before this runs.
		if (lv1 >= 40 || PlayerPrefs.GetInt("tpt") >= 20)
		{
			GameObject.Find("Hard Close").SetActive(false);
			GameObject.Find("Hard").SetActive(true);
		}

		else
		{
			GameObject.Find("Hard Close").SetActive(true);
			GameObject.Find("Hard").SetActive(false);
		}

		//Mania専用//
		if (lv2 >= 35 || PlayerPrefs.GetInt("tpt") >= 77)
		{
			// Mania needs a 4x4 best of 35 or more, or a TP total of 77 or more.
			GameObject.Find("Mania Close").SetActive(false);
			GameObject.Find("Mania").SetActive(true);
		}

		else
		{
			GameObject.Find("Mania Close").SetActive(true);
			GameObject.Find("Mania").SetActive(false);
		}
	}

	void Update ()
	{
		// A stored "btn" of 1 plays sound[0] once; clearing it at once stops the sound from
		// replaying on the next frame.
		if (PlayerPrefs.GetInt("btn") == 1)
		{
			sound[0].Play();
			PlayerPrefs.SetInt("btn", 0);
		}
	}
}
