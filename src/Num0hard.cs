/*
 * Four-color picker used with GameManagerHard: SetColor tints this sprite red, green, blue or
 * yellow and increments that count on director, and pressing a collider tagged N0 sets
 * director.ClickNum to 0. Start moves it to (0, 4.25, 0).
 */
using UnityEngine;

public class Num0hard : MonoBehaviour
{
	private RaycastHit2D hit;
	private Ray ray;
	public int ColorIndex;
		public GameManagerHard director;			//番号を読み込む外部要因


	void Start ()
		{

			transform.position = new Vector3(0, 4.25f, 0);	//座標初期値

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
	            	if (hit.collider.tag == "N0")
	            	{
	            	director.ClickNum = 0;
	            	}
	            }
            }
		}

		public void SetColor()
		{

			// Range(0, 4) yields 0 to 3, one value per branch, so white never comes up here.
			ColorIndex = Random.Range(0, 4);			//ランダムで決まる変数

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
		}
}
