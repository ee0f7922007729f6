/*
 * These tests drive a TMGAudioCtrl from Lua through its generated wrap. StartWithCtrl starts the
 * sample app, which gives the Lua state, and stores a new control there as the global `ctrl`. The
 * first test calls the device, mic, speaker, pause, loopback, blacklist and spatializer methods
 * from Lua. It then reads and writes the static route constants both through the instance and
 * through the type table. The second test adds a Lua function to the route-change event and checks
 * the errors for misuse. It then fires two route changes, one on each side of unsubscribing.
 */
using LuaFramework;
using LuaInterface;
using TencentMobileGaming;
using Xunit;

public class AudioCtrlTests {
    // After the start, the Lua state LuaManager owns holds the audio control as `ctrl`.
    static TMGAudioCtrl StartWithCtrl(out LuaState lua) {
        lua = TestApp.StartSample();
        TMGAudioCtrl ctrl = new TMGAudioCtrl();
        lua["ctrl"] = ctrl;
        return ctrl;
    }

    [Fact]
    public void LuaDrivesTheAudioControlThroughItsWrap() {
        TMGAudioCtrl ctrl = StartWithCtrl(out LuaState lua);
        try {
            // `ok` asserts that every result returned is 0. The six route values are read before
            // the writes, except routes[6], which is read after BLUETOOTH is set to 9 through the
            // type table.
            object[] r = lua.DoString(@"
                local function ok(...) for i = 1, select('#', ...) do assert(select(i, ...) == 0, 'call ' .. i) end end
                ok(ctrl:EnableAudioCaptureDevice(true), ctrl:EnableAudioPlayDevice(true), ctrl:EnableAudioSend(true), ctrl:EnableAudioRecv(false))
                assert(ctrl:IsAudioCaptureDeviceEnabled() and ctrl:IsAudioPlayDeviceEnabled() and ctrl:IsAudioSendEnabled() and not ctrl:IsAudioRecvEnabled())
                assert(ctrl:GetMicState() == 1 and ctrl:GetSpeakerState() == 0)
                ok(ctrl:EnableMic(false), ctrl:EnableSpeaker(true))
                assert(ctrl:GetMicState() == 0 and not ctrl:IsAudioCaptureDeviceEnabled() and not ctrl:IsAudioSendEnabled())
                assert(ctrl:GetSpeakerState() == 1 and ctrl:IsAudioRecvEnabled() and ctrl:GetMicLevel() == 0 and ctrl:GetSpeakerLevel() > 0)
                ok(ctrl:SetMicVolume(30), ctrl:SetSpeakerVolume(70.9), ctrl:PauseAudio())
                assert(ctrl:GetMicVolume() == 30 and ctrl:GetSpeakerVolume() == 70 and ctrl:GetSpeakerLevel() == 0)
                ok(ctrl:ResumeAudio(), ctrl:EnableLoopBack(true), ctrl:AddAudioBlackList('p1'), ctrl:AddAudioBlackList('p2'), ctrl:RemoveAudioBlackList('p1'))
                ok(ctrl:InitSpatializer(), ctrl:EnableSpatializer(true, false))
                assert(ctrl:GetSpeakerLevel() > 0 and ctrl:IsEnableSpatializer())
                local c = TencentMobileGaming.ITMGAudioCtrl
                local routes = { ctrl.AUDIOROUTE_OTHERS, ctrl.AUDIOROUTE_BUILDINRECIEVER, c.AUDIOROUTE_SPEAKER, c.AUDIOROUTE_HEADPHONE, c.AUDIOROUTE_BLUETOOTH }
                c.AUDIOROUTE_BLUETOOTH, ctrl.AUDIOROUTE_OTHERS = 9, -5
                routes[6] = ctrl.AUDIOROUTE_BLUETOOTH
                return table.unpack(routes)");
            // Lua numbers come back as doubles. The last value is 9 because a static written
            // through the type table reads back the same through the instance.
            Assert.Equal(new object[] { -1.0, 0.0, 1.0, 2.0, 3.0, 9.0 }, r);
            // The -5 written through the instance landed on the C# static field itself.
            Assert.Equal(-5, ITMGAudioCtrl.AUDIOROUTE_OTHERS);
            Assert.False(ctrl.Paused);
            Assert.True(ctrl.LoopBack);
            // p1 was added and then removed again, so only p2 is left.
            Assert.Equal(new[] { "p2" }, ctrl.BlackList);
        } finally {
            // The route constants are process-wide statics, so they are put back here even when an
            // assert fails; otherwise later tests would read -5 and 9.
            ITMGAudioCtrl.AUDIOROUTE_OTHERS = -1;
            ITMGAudioCtrl.AUDIOROUTE_BLUETOOTH = 3;
        }
    }

    [Fact]
    public void RouteChangeCallsTheLuaSubscriberUntilItLeaves() {
        TMGAudioCtrl ctrl = StartWithCtrl(out LuaState lua);
        // In Lua an event is changed by combining it with + or - and assigning the result back.
        // pcall turns the two misuses into messages: a plain assignment, and adding a number.
        object[] r = lua.DoString(@"
            got = {}
            f = function(route) got[#got + 1] = route end
            ctrl.OnAudioRouteChangeComplete = ctrl.OnAudioRouteChangeComplete + f
            local ok1, e1 = pcall(function() ctrl.OnAudioRouteChangeComplete = f end)
            local ok2, e2 = pcall(function() return ctrl.OnAudioRouteChangeComplete + 1 end)
            return e1, e2");
        Assert.Equal(new object[] {
            "The event 'TencentMobileGaming.ITMGAudioCtrl.OnAudioRouteChangeComplete' can only appear on the left hand side of += or -= when used outside of the type 'TencentMobileGaming.ITMGAudioCtrl'",
            "bad argument #2 (function expected, got number)" }, r);
        // This reaches f once, with HEADPHONE, which is 2.
        ctrl.ChangeAudioRoute(ITMGAudioCtrl.AUDIOROUTE_HEADPHONE);
        lua.DoString("ctrl.OnAudioRouteChangeComplete = ctrl.OnAudioRouteChangeComplete - f");
        ctrl.ChangeAudioRoute(ITMGAudioCtrl.AUDIOROUTE_SPEAKER);
        // #got is 1 and got[1] is 2: the SPEAKER change came after `- f`, so it never reached f.
        Assert.Equal(new object[] { 1.0, 2.0 }, lua.DoString("return #got, got[1]"));
    }
}
