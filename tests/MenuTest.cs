/*
 * Runs Main with ad files read from the folder in AD_SERVER and checks the captured output and the
 * DisableAds pref, then reloads the scene twice to check that a completed purchase sets DisableAds
 * and destroys the buy and ads objects.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTest {
	[Fact]
	public void JobsRunFromTheStart() {
		Environment.SetEnvironmentVariable("AD_SERVER", "../../../stubs/ads");
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main();
		var printed = output.ToString();
		// A string found exactly once splits the output into two parts, so AdMob is initialised
		// once.
		Assert.Equal(2, printed.Split("AdMob YOUR_ADMOB_AD_UNIT_ID").Length);
		Assert.Contains("purchase removeads: unpaid", printed);
		Assert.Equal(0, PlayerPrefs.GetInt("DisableAds"));
		Assert.Contains("OpenURL http://game.example/", printed);
		Assert.Contains("housead 69", printed);
		Assert.Contains("bye ads", printed);

		var scene = Program.Load();
		foreach (var obj in scene)
			obj.SendMessage("Start");
		Unibiller.onPurchaseCompleteEvent(new Unibill.PurchaseEvent());
		Assert.Equal(1, PlayerPrefs.GetInt("DisableAds"));
		Assert.True(scene[2].destroyed);
		scene = Program.Load();
		foreach (var obj in scene)
			obj.SendMessage("Start");
		Assert.True(scene[2].destroyed);
		Assert.True(scene[3].destroyed);
	}
}
