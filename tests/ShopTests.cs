/*
 * Runs the example program with button names and checks its printed frames and the shared profile
 * afterwards. Each run resets the shared state first, because the profile and the driven-car index
 * are static and would otherwise carry over between tests.
 */
using System;
using System.IO;
using Xunit;

public class ShopTests {

	static string[] Run(params string[] args)
	{
		MApplication.instance.profile = new Profile();
		ShopScene.indexDriveCar = 0;
		StringWriter output = new StringWriter();
		// Redirecting console output lets each frame line be captured, and the result is indexed
		// as one line per button.
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString().TrimEnd().Split(Environment.NewLine);
	}

	[Fact]
	public void ArrowsWrapBothWays()
	{
		string[] lines = Run("0", "Left", "Right");
		Assert.StartsWith("car2  Price: 400000", lines[1]);
		Assert.StartsWith("car0  Price: 100000", lines[2]);
	}

	[Fact]
	public void BuyChargesOnceAndOnlyWithEnoughGold()
	{
		// With 250000 gold, car1 at 200000 leaves 50000, and the second Buy charges nothing and
		// becomes owned flag 2.
		string[] lines = Run("250000", "Right", "Buy", "Buy");
		Assert.StartsWith("car1  Price: 0  x50000  Damage:1  x20", lines[3]);
		Assert.Equal(2, MApplication.instance.profile.haveCarMask);
		Assert.Equal(1, ShopScene.indexDriveCar);

		lines = Run("150000", "Right", "Buy");
		Assert.StartsWith("car1  Price: 200000  x150000  Damage:1  x20", lines[2]);
	}

	[Fact]
	public void UpgradeChargesOldDamageWhileGoldIsEnough()
	{
		// With 60 gold, two upgrades leave 0 gold, and the third leaves the frame unchanged.
		string[] lines = Run("60", "Upgrade", "Upgrade", "Upgrade");
		Assert.StartsWith("car0  Price: 100000  x0  Damage:3  x60", lines[2]);
		Assert.Equal(lines[2], lines[3]);
	}

	[Fact]
	public void BackLoadsLevels()
	{
		Assert.EndsWith("  Levels", Run("0", "BackBtn")[1]);
	}
}
