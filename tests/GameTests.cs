/*
 * Replays command scripts through Program.Play and matches the final status line against a regular
 * expression.
 */
using System.IO;
using Xunit;

public class GameTests {

	[Theory]
	[InlineData ("down Wheeling\nwait 1", "speed 138 brake False wheeling True player 55.5 ")]
	[InlineData ("down Wheeling\nwait 1\nup Wheeling\nwait 1", "138 brake False wheeling False player 55.5 ")]
	[InlineData ("down Brake\nwait 0.2\nup Brake\nwait 1\ndown Wheeling\nwait 1", "66 brake False wheeling False player 0 ")]
	[InlineData ("down Brake\nwait 1", "speed 38 brake True ")]
	[InlineData ("wait 7", "wheel 630 car 110$")]
	[InlineData ("wait 7\ndown Wheeling\nwait 1", "tile 50 wheel 720 car 100\\.")]
	[InlineData ("down Wheeling\nwait 3", "car gone")]
	public void PlaysEachJob (string lines, string lastLine) {
		StringWriter output = new StringWriter ();
		Program.Play (new StringReader (lines), output);
		// The last line is the status after the last command, and $ and \\. are regex syntax, so
		// "car 110" must end the line.
		Assert.Matches (lastLine, output.ToString ().TrimEnd ().Split ('\n')[^1]);
	}
}
