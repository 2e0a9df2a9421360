/*
 * Color picker for the Mania round: SetColor gives this sprite one of five colors and increments
 * the matching count on director, which GameManagerMania.Match reads. Pressing a collider tagged
 * N0 sets director.ClickNum to 0 before the manager judges the click on release.
 */
using UnityEngine;

public class Num0Mania : MonoBehaviour
{
	private RaycastHit2D hit;
	private Ray ray;
	public int ColorIndex;
		public GameManagerMania director;			//番号を読み込む外部要因


	void Start ()
		{

			transform.position = new Vector3(0, 4.28f, 0);	//座標初期値

		}

	void Update ()
		{

	if (Input.GetMouseButtonDown (0))
			{       		
		     Vector2 position = Camera.main.ScreenToWorldPoint (Input.mousePosition);

             Ray2D ray = new Ray2D(position, Vector2.zero);

             RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

	             if (hit.collider != null)
	            {
	            	// Any collider tagged N0 counts, not only this object's own.
	            	if (hit.collider.tag == "N0")
	            	{
	            	director.ClickNum = 0;
	            	}
	            }
            }
		}

		public void SetColor()
		{

			// The integer range excludes 5, so this is 0 to 4; each value has a branch, so every
			// call raises exactly one of the five counts.
			ColorIndex = Random.Range(0, 5);			//ランダムで決まる変数

			//複数なので場合わけ必要

					//赤
			if(ColorIndex == 0)
			{ 
				GetComponent<SpriteRenderer>().color = Color.red;
				director.RedColor++;
			}

				//緑
			else if (ColorIndex == 1) 
			{
				GetComponent<SpriteRenderer>().color = Color.green;
				director.GreenColor ++;
			}


				//青
			else if (ColorIndex == 2)
			{
				GetComponent<SpriteRenderer>().color = Color.blue;
				director.BlueColor ++;
			}

				//yellow
			else if (ColorIndex == 3) 
			{
				GetComponent<SpriteRenderer>().color = Color.yellow;
				director.YellowColor ++;
			}

				//白
			else if (ColorIndex == 4) 
			{
				GetComponent<SpriteRenderer>().color = Color.white;
				director.WhiteColor ++;
			}
		}
}
