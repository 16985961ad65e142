/*
 * Keeps the package name and the active GameInterface in static fields of GameManager;
 * GameInterfaceImp.SetInterface stores its argument there, not itself.
 */
namespace Bee.IManager {
    public interface GameInterface {
        void SetInterface(GameInterface gameInterface);
    }

    public class GameManager {
        public static string package;
        public static GameInterface gameInterface;
        public static void SetPackage(string package) => GameManager.package = package;
    }

    public class GameInterfaceImp : GameInterface {
        public void SetInterface(GameInterface gameInterface) => GameManager.gameInterface = gameInterface;
    }
}
