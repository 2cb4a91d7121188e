/*
 * Checks the saved chat data and the event bus. The first test builds DataManager in an empty save
 * folder and checks the built script, the defaults and the save file. It then saves a change,
 * resets the engine and builds a new manager that loads it back. The second test runs a listener
 * through add, trigger and remove.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class DataTests : Play
{
	[Fact]
	public void firstRunBuildsTheChatScriptAndALaterRunLoadsItBack()
	{
		new GameObject("DataManager", typeof(DataManager));
		Data data = DataManager.instance.data;
		Assert.Equal(259, data.messageslist.Count);
		Assert.Equal(("Heyy", _MessageType.INCOMING), (data.messageslist[0].text, data.messageslist[0].type));
		Assert.Equal(("Gosh...", _MessageType.OUTGOING), (data.messageslist[258].text, data.messageslist[258].type));
		Assert.Equal((1f, 1f, 300), (data.uiData.soundVolume, data.uiData.musicVolume, data.vidAdTicks));
		// Play points SAVE_DIR at saveDir, so the file is written there.
		Assert.True(File.Exists(Path.Combine(saveDir, "data1NM")));

		data.uiData.soundVolume = 0.5f;
		DataManager.instance.Save();
		// Clears the live objects so the next DataManager starts afresh and reads the file.
		Engine.reset();
		new GameObject("DataManager", typeof(DataManager));
		// A new instance that still holds 0.5 shows the value was read back from the save.
		Assert.NotSame(data, DataManager.instance.data);
		Assert.Equal(0.5f, DataManager.instance.data.uiData.soundVolume);
		// All 259 messages return in the same order with the same type and text.
		Assert.Equal(data.messageslist.ConvertAll(m => (m.type, m.text)), DataManager.instance.data.messageslist.ConvertAll(m => (m.type, m.text)));
	}

	/// <summary>
	/// Exposes the protected App so the test can check which application a view finds.
	/// </summary>
	class Probe : MvcBehaviour
	{
		public MvcApplication app
		{
			get { return App; }
		}
	}

	[Fact]
	public void eventBusRunsAListenerUntilItIsRemoved()
	{
		MvcApplication app = new GameObject("App", typeof(MvcApplication)).GetComponent<MvcApplication>();
		new GameObject("Events", typeof(EventsList));
		string name = EventsList.instance.dic[EVENT.UPDATE_SHOP];
		int runs = 0;
		UnityAction listener = () => runs++;
		// Triggering and removing before any listener is added must neither fail nor count.
		app.TriggerEvent(name);
		app.RemoveEventListener(name, listener);
		app.AddEventListener(name, listener);
		app.TriggerEvent(name);
		app.RemoveEventListener(name, listener);
		app.TriggerEvent(name);
		// Only the trigger between add and remove ran the listener.
		Assert.Equal(1, runs);
		Assert.Same(app, new GameObject("View", typeof(Probe)).GetComponent<Probe>().app);
	}
}
