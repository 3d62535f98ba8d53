/*
 * Runs Main with console input and output redirected and checks the logged lines: the triangle
 * order after Start, a single ad showing, and one swipe with its rotation per stroke.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests {
	static string[] Run(string input, params string[] triangles) {
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Example.Main(triangles);
		return output.ToString().Trim().Split(Environment.NewLine);
	}

	[Fact]
	public void FlipInsideOutReversesTheTriangles() {
		Assert.Equal("Triangles 3 2 1 0", Run("", "0", "1", "2", "3")[1]);
	}

	[Fact]
	public void TheAdIsShownOnce() {
		Assert.Equal(new[] { "AD Load", "Triangles 0", "AD SHOW!", "Interstitial shown" }, Run("\n\n\n", "0"));
	}

	[Fact]
	public void EachSwipeIsDecidedOnce() {
		// An up tie, held and lifted; right; left after a new touch.
		string[] lines = Run("0 0\n4 4\n8 8\n8 8\n\n1 1\n6 1\n9 1\n12 1\n\n7 7\n6 7\n5 7\n");
		// Skips the four ad and triangle lines that TheAdIsShownOnce lists.
		Assert.Equal(new[] { "Swipe Up", "Rotate 0 1 0", "Swipe Right", "Rotate 0 0 1", "Swipe Left", "Rotate 0 0 -1" }, lines[4..]);
	}
}
