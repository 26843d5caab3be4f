// The start, doing the engine's part for the shop scene: dotnet run -- GOLD BUTTON...
using System;
using UnityEngine;

public class Program {

	/// <summary>
	/// Makes a new object with the given name and one new component of type T, so later lookups by
	/// that name can find it.
	/// </summary>
	static T Make<T>(string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	public static void Main(string[] args) {
		// The first argument must parse as an integer, and it sets the starting gold before Start
		// runs.
		MApplication.instance.profile.gold = int.Parse(args[0]);
		GameObject shopObject = new GameObject("Shop");
		ShopScene shop = shopObject.AddComponent<ShopScene>();
		kalashPodlojkaScript kalash = shopObject.AddComponent<kalashPodlojkaScript>();
		shop.countCointText = Make<tk2dTextMesh>("Gold");
		shop.priceCarLabel = Make<tk2dTextMesh>("Price");
		kalash.damage = Make<tk2dTextMesh>("Damage");
		kalash.price = Make<tk2dTextMesh>("UpgradePrice");
		SpriteRenderer car = Make<SpriteRenderer>("Car");
		// Find returns the last object with that name, which is the one made just above.
		shop.MainImgCar = GameObject.Find("Car");
		shop.CarsImgs = new Sprite[3];
		for (int i = 0; i < 3; i++) shop.CarsImgs[i] = new Sprite { name = "car" + i };
		shop.leftArrow = Make<MButton>("Left");
		shop.rightArrow = Make<MButton>("Right");
		shop.buyBtn = Make<MButton>("Buy");
		kalash.KalashUpBtn = Make<MButton>("Upgrade");
		// Nothing keeps this button in a field, so it can only be reached by looking up its name.
		Make<MButton>("BackBtn");

		// Runs Update on the shop object's components and prints one line: the car sprite, price,
		// gold, damage, upgrade price and level name. TrimEnd drops the trailing gap while the
		// level name is empty.
		void Frame() {
			shopObject.SendMessage("Update");
			Console.WriteLine(string.Join("  ", car.sprite.name, shop.priceCarLabel.text, shop.countCointText.text,
				kalash.damage.text, kalash.price.text, Application.loadedLevelName).TrimEnd());
		}

		shopObject.SendMessage("Start");
		Frame();
		for (int i = 1; i < args.Length; i++) {
			GameObject button = GameObject.Find(args[i]);
			button.SendMessage("OnMouseDown");
			button.SendMessage("OnMouseUpAsButton");
			Frame();
		}
	}
}
