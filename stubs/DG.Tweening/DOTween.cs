// Stand-in for DOTween (Demigiant): the delegate types the Lua bindings register.
namespace DG.Tweening {
    public delegate void TweenCallback();
}

namespace DG.Tweening.Core {
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}
