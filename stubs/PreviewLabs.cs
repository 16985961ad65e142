// Stand-in for the PreviewLabs PlayerPrefs plug-in: the preferences file, which DeleteAll deletes.
namespace PreviewLabs {
    public static class PlayerPrefs {
        public const string fileName = "PlayerPrefs.txt";
        public static void DeleteAll() => System.IO.File.Delete(fileName);
    }
}
