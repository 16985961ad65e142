/*
 * Sets up the game once at startup: clears saved preferences, keeps the screen awake, allows only
 * one GameContext through the static field, registers the package and game interface, then creates
 * each manager whose Instance is still null.
 */
using UnityEngine;
using Bee.IManager;
using Bee.DataCenter;

public class GameContext : MonoBehaviour {

    public static GameContext gameContext;

    public PlayShare[] prefabs;
    public GameObject[] ais;

    void Awake() {
        // This runs before the duplicate check, so a duplicate's Awake also clears preferences.
        PreviewLabs.PlayerPrefs.DeleteAll();

        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // In Unity a destroyed object tests false, so a new instance can replace one that was
        // destroyed.
        if (gameContext) {//保证只有一个该物体存在
            Destroy(gameObject);
            return;
        }
        gameContext = this;//获取当前物体上的该脚本；

        GameManager.SetPackage("com.moto.traffic.racer.iracing");
        GameInterface gi = new GameInterfaceImp();
        gi.SetInterface(gi);
            CarManager car;
            car = CarManager.Instance;
            if (car == null)
            {
                // The constructor receives the prefab count; for example, 5 prefabs gives new
                // CarManager(5).
                car = new CarManager(gameContext.prefabs.Length);
            }  

        

        PlayerManager player;
        player = PlayerManager.Instance;
        if (player == null) {
            player = new PlayerManager();
        }
        SetManager set;
        set = SetManager.Instance;
        if (set == null) {
            set = new SetManager();
        }

        MapManager map;
        map = MapManager.Instance;
        if (map == null) {
            map = new MapManager();
        }

        GameMgr gameMgr;
        gameMgr = GameMgr.Instance;
        if (gameMgr == null) {
            gameMgr = new GameMgr();
        }
        ResManager resMgr;
        resMgr = ResManager.Instance;
        if (resMgr == null) {
            resMgr = new ResManager();
        }
        // A time scale of 1 runs game time at real-time speed.
        Time.timeScale = 1;
    }

}
