using System;
using System.IO;
using Xunit;

public class DoorTests {
	// Each row feeds frames to the example, one word a frame, and compares what the door played.
	[Theory]
	// Fire outside the trigger and mid-swing does nothing; inside, fire opens, and after the swing closes.
	[InlineData("BasicDoor", "fire enter fire fire wait fire", "doorChild plays Open|audioChild sounds openSound|doorChild plays Close|audioChild sounds closeSound")]
	[InlineData("DoubleDoor", "enter fire wait fire", "doorChild plays Open|doorChild2 plays Open|audioChild sounds openSound|doorChild plays Close|doorChild2 plays Close|audioChild sounds closeSound")]
	// A stranger does nothing; leaving mid-swing closes only once the swing is over.
	[InlineData("AutoDoor", "stranger enter exit frame wait", "doorChild plays Open|audioChild sounds openSound|doorChild plays Close|audioChild sounds closeSound")]
	[InlineData("DoubleAutoDoor", "enter wait exit", "doorChild plays Open|doorChild2 plays Open|audioChild sounds openSound|doorChild plays Close|doorChild2 plays Close|audioChild sounds closeSound")]
	// A stranger does nothing; the door opens once and entering again does nothing.
	[InlineData("TrapDoor", "stranger enter wait exit enter", "doorChild plays Open|audioChild sounds openSound")]
	public void DoorPlaysItsSwings(string door, string frames, string played) {
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(frames.Replace(' ', '\n')));
		Console.SetOut(output);
		Program.Main(new string[] { door });
		Assert.Equal(played.Replace("|", Environment.NewLine) + Environment.NewLine, output.ToString());
	}
}
