/*
 * Drives the scripts as the example does and checks them with xUnit: loading must wipe the
 * preferences file, create all six managers, keep the screen awake, reset time scale and destroy a
 * second context; dragging must move the map per frame and clamp it to bounds.
 */
using System.IO;
using Bee.DataCenter;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class GameTests {
    static object[] Managers() => new object[] { CarManager.Instance, PlayerManager.Instance, SetManager.Instance, MapManager.Instance, GameMgr.Instance, ResManager.Instance };

    static GameContext Load(int cars) {
        var context = new GameObject().AddComponent<GameContext>();
        context.prefabs = new PlayShare[cars];
        context.gameObject.SendMessage("Awake");
        return context;
    }

    [Fact]
    public void StartUpWipesPreferencesAndKeepsOneContext() {
        // The file is created first, so the later assertion shows that loading deleted it.
        File.WriteAllText(PreviewLabs.PlayerPrefs.fileName, "");
        // It is set to 0 first, so the later assertion proves loading resets it to 1.
        Time.timeScale = 0;
        var first = Load(3);
        var managers = Managers();
        Assert.False(File.Exists(PreviewLabs.PlayerPrefs.fileName));
        Assert.DoesNotContain(null, managers);
        Assert.Equal(3, CarManager.Instance.carCount);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Load(5));
        Assert.True(first && first == GameContext.gameContext);
        // The rejected second load leaves every manager Instance unchanged.
        Assert.Equal(managers, Managers());
    }

    [Fact]
    public void DragGlidesToAStopWithinBounds() {
        var map = new GameObject().AddComponent<InputMapTran>();
        map.speed = 2;
        map.imgX = map.imgY = 10;
        map.imgx = map.imgy = -10;
        float Frame(float time) {
            Time.deltaTime = time;
            map.gameObject.SendMessage("Update");
            return map.transform.localPosition.x;
        }
        map.OnPointerDown(new PointerEventData { position = new Vector2(0, 0) });
        map.OnDrag(new PointerEventData { position = new Vector2(4, 0) });
        Assert.Equal(2, Frame(0.5f)); // 2 × 0.5 × 2
        // Movement shrinks to 1 in the next half second, and the map stops at 3, even over a
        // two-second frame.
        Assert.Equal(3, Frame(0.5f));
        Assert.Equal(3, Frame(2));
        map.OnDrag(new PointerEventData { position = new Vector2(40, -40) });
        // The far drag would overshoot, but x and y are held at the bounds of 10 and -10.
        Assert.Equal(10, Frame(0.5f));
        Assert.Equal(-10, map.transform.localPosition.y);
    }
}
