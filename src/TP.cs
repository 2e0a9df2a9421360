/*
 * Refreshes the tp label every frame with the stored "tpt" total.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;

public class TP : MonoBehaviour
{
	public Text tp;

	void Start ()
	{
	}

	void Update ()
	{
		tp.text = "" + PlayerPrefs.GetInt("tpt");

	}
}
