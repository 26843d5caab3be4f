/*
 * Runs the car shop screen: arrow buttons cycle a selected index through the car images, and the
 * buy button spends profile gold to set bit i of haveCarMask for car i. Update reads the mask
 * every frame to set the price, the buy button state, the shown sprite and the car to drive.
 */
using UnityEngine;

public class ShopScene : MScene {

    public tk2dTextMesh countCointText;

	public Sprite[] CarsImgs;

	public GameObject MainImgCar;

	public MButton leftArrow;
	public MButton rightArrow;
	public MButton buyBtn;

	public tk2dTextMesh priceCarLabel;

	private int indexSelectCar;
	private int priceCar;
	private string strBuyCar = string.Empty;
	public static int indexDriveCar = 0;

	protected override void InitGui()
	{
		base.InitGui();
		
		getButton("BackBtn").onClick = delegate(MButton a) {
			Application.LoadLevel("Levels");
		};
		
		getButton("BackBtn").onDown = delegate(MButton a) {
			
		};

		leftArrow.onClick = delegate(MButton a) {
			// Wraps from the first car to the last.
			if(indexSelectCar - 1 < 0)
			{
					indexSelectCar = CarsImgs.Length - 1;
			}
			else
			{
				indexSelectCar --;
			}
		};

		rightArrow.onClick = delegate(MButton a) {
			if(indexSelectCar + 1 > CarsImgs.Length - 1)
			{
				indexSelectCar = 0;
			}
			else
			{
				indexSelectCar ++;
			}
		};

		buyBtn.onClick = delegate(MButton a) {
			if(MApplication.instance.profile.gold >= priceCar)
			{
				MApplication.instance.profile.gold -= priceCar;
				// Sets the owned bit, e.g. index 2 adds 4.
				MApplication.instance.profile.haveCarMask += (int)Mathf.Pow(2, indexSelectCar);
			}
		};
		Game.screenShoote();
	}

	public static string Reverse(string s)
	{
		char[] charArray = s.ToCharArray();
		System.Array.Reverse(charArray);
		return new string(charArray);
	}

	// Update is called once per frame
	void Update () {
		strBuyCar = System.Convert.ToString (MApplication.instance.profile.haveCarMask, 2);
		// Reversing puts bit i at character i: mask 6 gives "011", so cars 1 and 2 are owned.
		strBuyCar = Reverse (strBuyCar);
				
		if (indexSelectCar < strBuyCar.Length && strBuyCar [indexSelectCar] == '1') {
			buyBtn.enable = false;
				priceCar = 0;
		} else {
			buyBtn.enable = true;
			// Price doubles per index: index 3 costs 800000.
			priceCar = 100000 * (int)Mathf.Pow(2, indexSelectCar);
		}
		// An owned car becomes the drive car.
		if (priceCar == 0) {
			indexDriveCar = indexSelectCar;
		}
				
		priceCarLabel.text = "Price: " + priceCar.ToString ();
		MainImgCar.GetComponent<SpriteRenderer> ().sprite = CarsImgs [indexSelectCar];
		countCointText.text = "x" + MApplication.instance.profile.gold.ToString();
	}
}
