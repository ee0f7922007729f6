/*
 * Subclasses WebClient without adding or overriding anything.
 */
using System.Net;

namespace LuaFramework.Common.HotFix {
    public class WebDownload : WebClient {
    }
}
