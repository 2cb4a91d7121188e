using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep static instances, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts with no live objects, an empty save folder, a Vungle not yet started and the
// start's scenes; what the game prints is kept.
public abstract class Play : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();
	protected readonly string saveDir = Directory.CreateTempSubdirectory().FullName;

	protected Play()
	{
		Environment.SetEnvironmentVariable("SAVE_DIR", saveDir);
		typeof(Vungle).GetField("started", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		Vungle.fill = Vungle.completedViews = true;
		Program.addScenes();
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Engine.reset();
		Console.SetOut(console);
		Directory.Delete(saveDir, true);
	}

	protected string said
	{
		get { return output.ToString(); }
	}

	// The start from the Loader to the frame that opens the lock screen.
	protected void start()
	{
		Engine.loadScene("Loader");
		for (int i = 0; i < 250 && Engine.scene != "LockScreen"; i++)
		{
			Engine.frame();
		}
		Assert.Equal("LockScreen", Engine.scene);
	}

	// The start on to the frame that opens the home screen.
	protected void home()
	{
		start();
		Program.command("slide Unlock 100");
		Assert.Equal("HomeScreen", Engine.scene);
	}

	// The start on to the frame that opens the chat.
	protected void chat()
	{
		home();
		Engine.wait(15);
		Program.command("tap Message");
		Assert.Equal("ChatScreen", Engine.scene);
	}

	protected static Text text(Component parent, string child)
	{
		return parent.transform.FindChild(child).GetComponent<Text>();
	}
}
