// Stand-in for the Unity engine: the player's entry point, which packs an app folder or plays one.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Player
    {
        // pack <appdir> [srcdir]  |  <appdir> [maxFrames]
        public static void Main(string[] args)
        {
            if (args.Length == 0) {
                Console.WriteLine("usage: pack <appdir> [srcdir] | <appdir> [maxFrames]");
                return;
            }
            if (args[0] == "pack") {
                string src = args.Length > 2 ? args[2] : "src";
                string version = Packer.Pack(args[1], src + "/Lua", File.ReadAllText(src + "/StreamingAssets/settings.json"));
                Console.WriteLine("packed " + args[1] + " version " + version);
                return;
            }
            Start(args[0]);
            Engine.Run(args.Length > 1 ? int.Parse(args[1]) : 0);
        }

        // Puts one GameObject with ProjectManager in the first scene of the app folder.
        public static void Start(string appFolder)
        {
            Engine.Reset();
            Engine.AppFolder = Path.TrimEndingDirectorySeparator(Path.GetFullPath(appFolder));
            new GameObject("Main").AddComponent<ProjectManager>();
        }
    }
}
