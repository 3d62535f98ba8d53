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
		// Up, held and lifted; right; a tie after a new touch.
		string[] lines = Run("0 0\n0 4\n0 8\n0 8\n\n1 1\n6 1\n9 1\n12 1\n\n5 5\n6 6\n7 7\n");
		Assert.Equal(new[] { "Swipe Up", "Rotate 0 1 0", "Rotate 0 0 1", "Swipe Up", "Rotate 0 1 0" }, lines[4..]);
	}
}
