/*
 * Defines the game's manager singletons; CarManager alone holds data, the car count passed to its
 * constructor.
 */
namespace Bee.DataCenter {
    // Each manager's constructor makes it the Instance.
    public class Manager<T> where T : Manager<T> {
        /// <summary>
        /// There is one field per closed generic type, so each manager kind keeps its own, and a
        /// later construction overwrites it.
        /// </summary>
        public static T Instance;
        protected Manager() => Instance = (T)this;
    }

    public class CarManager : Manager<CarManager> {
        public int carCount;
        public CarManager(int carCount) => this.carCount = carCount;
    }

    public class PlayerManager : Manager<PlayerManager> { }
    public class SetManager : Manager<SetManager> { }
    public class MapManager : Manager<MapManager> { }
    public class GameMgr : Manager<GameMgr> { }
    public class ResManager : Manager<ResManager> { }
}
