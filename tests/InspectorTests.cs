/*
 * Feeds scripted lines to Program.Main and checks the printed inspector passes, counting saves by
 * splitting on the save message.
 */
using System;
using System.IO;
using Xunit;

public class InspectorTests {
	private static string Run(string input) {
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void EditedFieldsAreKeptAndSavedOnce() {
		// The trailing empty line adds an unchanged pass, and both Background edits land on the
		// two Background fields in order.
		string[] passes = Run("Camera One=Camera1;Player Two=Player2;Background=Sky;Background=Hills;Camera Distance=12.5\n\n").Split("Cameras changed, to be saved\n");
		Assert.Equal(2, passes.Length);
		Assert.Matches("^Camera One: Camera1\n.*\n.*\nPlayer Two: Player2\nBackground: Sky\nBackground: Hills\n.*\nCamera Distance: 12.5\n", passes[1]);
	}

	[Fact]
	public void PickedMaskIsSetAndSaved() {
		// Clicking the button opens the menu, and picking an item saves before the next pass is
		// drawn.
		string[] parts = Run("No Mask Selected\nDiagonal Mask\n").Split("  Circle Mask\n  Diagonal Mask\nCameras changed, to be saved\n");
		Assert.Contains("Camera Mask [No Mask Selected]", parts[0]);
		Assert.Contains("Camera Mask [Diagonal Mask]", parts[1]);
	}
}
