using UnityEngine;

/// <summary>
/// One cell of the 4x4 grid, named "1" to "16". Its dealt Slot picks its colour, and a press on it
/// tells GameManagerHard which cell was tapped.
/// </summary>
public class ccHard : MonoBehaviour
{
	public int Slot;								//配られた番号
		public GameManagerHard director;			//番号を読み込む外部要因

	void Update ()
		{

	if (Input.GetMouseButtonDown (0))
			{
		     Vector2 position = Camera.main.ScreenToWorldPoint (Input.mousePosition);

             Ray2D ray = new Ray2D(position, Vector2.zero);

             RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

	             if (hit.collider != null)
	            {
	            	if (hit.collider.gameObject == gameObject)
	            	{
	            	// Runs on press, a frame before GameManagerHard acts on the release.
	            	director.ClickNum = int.Parse(name);		//クリックしたマスの番号
	            	}
	            }
            }
		}

		public void reset()
		{

			// Slots 0 to 3 follow Num0hard's ColorIndex order. Every other slot is gray.
					//赤
			if(Slot == 0)
			{
				GetComponent<SpriteRenderer>().color = Color.red;
				director.RedCheck = int.Parse(name);
			}

				//緑
			else if (Slot == 1)
			{
				GetComponent<SpriteRenderer>().color = Color.green;
				director.GreenCheck = int.Parse(name);
			}

				//青
			else if (Slot == 2)
			{
				GetComponent<SpriteRenderer>().color = Color.blue;
				director.BlueCheck = int.Parse(name);
			}

				//yellow
			else if (Slot == 3)
			{
				GetComponent<SpriteRenderer>().color = Color.yellow;
				director.YellowCheck = int.Parse(name);
			}

			else
			{
				GetComponent<SpriteRenderer>().color = Color.gray;
			}
		}
}
