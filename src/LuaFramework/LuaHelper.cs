/*
 * Looks up manager components on ProjectManager.Instance's object, so it needs ProjectManager's
 * Awake to have run; a missing component gives null.
 */
namespace LuaFramework {
    public static class LuaHelper {
        public static ThreadManager GetThreadManager() {
            return ProjectManager.Instance.GetComponent<ThreadManager>();
        }

        public static ResourceManager GetResManager() {
            return ProjectManager.Instance.GetComponent<ResourceManager>();
        }

        public static LuaManager GetLuaManager() {
            return ProjectManager.Instance.GetComponent<LuaManager>();
        }
    }
}
