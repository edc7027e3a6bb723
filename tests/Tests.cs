/*
 * Runs the program's entry point with the tags Enemy and Player, and compares all of its console
 * output with the expected text.
 */
#:package xunit.v3@3.2.2
#:project ..
using Xunit;

public class ProgramTests {
    [Fact]
    public void OrbitsOnceThenOnlyThePlayerLoadsTheLevel() {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(NewRotateCamera).Assembly.EntryPoint!.Invoke(null, [new[] { "Enemy", "Player" }]);
        // The expected text has a load line only after the Player tag.
        Assert.Equal("camera at <-8.66, 0.00, -5.00>\nEnemy enters the exit\nPlayer enters the exit\nlevel Load loaded\n", output.ToString());
    }
}
