// Does the engine's part: creates the objects, calls Awake and Update.
using System;
using System.Linq;
using Bee.DataCenter;
using Bee.IManager;
using UnityEngine;
using UnityEngine.EventSystems;

// Each call builds a fresh GameContext the way a scene load would: its prefabs array is sized from
// the first argument, then Awake is sent.
GameContext Load() {
    var context = new GameObject().AddComponent<GameContext>();
    context.prefabs = new PlayShare[int.Parse(args[0])];
    context.gameObject.SendMessage("Awake");
    return context;
}

var first = Load();
// A second load shows whether the copy gets destroyed while the first stays the static
// gameContext.
var copy = Load();
object[] managers = { CarManager.Instance, PlayerManager.Instance, SetManager.Instance, MapManager.Instance, GameMgr.Instance, ResManager.Instance };
Console.WriteLine($"package: {GameManager.package}; cars: {CarManager.Instance.carCount}");
Console.WriteLine($"managers: {string.Join(", ", managers.OfType<object>().Select(m => m.GetType().Name))}");
Console.WriteLine($"first GameContext stays: {first && first == GameContext.gameContext}; copy destroyed: {!copy}");
Console.WriteLine($"sleep timeout: {Screen.sleepTimeout}; time scale: {Time.timeScale}");

var map = new GameObject().AddComponent<InputMapTran>();
map.speed = 2;
map.imgX = map.imgY = 5;
map.imgx = map.imgy = -5;
// Arguments after the first are read as x, y pairs, and args[1], args[2] is the press point.
PointerEventData At(int i) => new() { position = new Vector2(float.Parse(args[i]), float.Parse(args[i + 1])) };
map.OnPointerDown(At(1));
// Every later pair is a drag step, and the last pair is also where the pointer is released.
for (var i = 3; i < args.Length; i += 2) map.OnDrag(At(i));
map.OnPointerUp(At(args.Length - 2));
// Ten frames of half a second each print where the map moves after release.
Time.deltaTime = 0.5f;
for (var frame = 1; frame <= 10; frame++) {
    map.gameObject.SendMessage("Update");
    var pos = map.transform.localPosition;
    Console.WriteLine($"frame {frame}: map at ({pos.x:0.###}, {pos.y:0.###})");
}
