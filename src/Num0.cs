/*
 * Three-color picker used with GameManager: SetColor tints this sprite red, green or blue and
 * increments the matching count on director, and a press on a collider tagged N0 sets
 * director.ClickNum to 0. Start places it at (0, 4.34, 0).
 */
using UnityEngine;

public class Num0 : MonoBehaviour
{
	private RaycastHit2D hit;
	private Ray ray;
	public int ColorIndex;
		public GameManager director;


	void Start ()
		{
			transform.position = new Vector3(0, 4.34f, 0);	//座標初期値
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
	            	director.ClickNum = 0;		//クリックしたならば0
	            	}
	            }
            }
		}

			public void SetColor()
		{

			// Integer Random.Range excludes the upper bound, so this is 0, 1 or 2, and every call
			// increments exactly one count.
			ColorIndex = Random.Range(0, 3);				//ランダムで配置される色

	
					//赤
			if(ColorIndex == 0)								//0なら
			{ 
				GetComponent<SpriteRenderer>().color = Color.red;
				director.RedColor++;
			}

				//緑
			else if (ColorIndex == 1) 						//1なら
			{
				GetComponent<SpriteRenderer>().color = Color.green;
				director.GreenColor ++;
			}


				//青
			else if (ColorIndex == 2)						//2なら
			{
				GetComponent<SpriteRenderer>().color = Color.blue;
				director.BlueColor ++;
			}
		}
}
