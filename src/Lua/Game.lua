Game = {}
Game.flags = {}

function Game.OnInitOK(isHotfix, isWrapp, isGcOpitmize)
    Game.flags = { isHotfix = isHotfix, isWrapp = isWrapp, isGcOpitmize = isGcOpitmize }
    print("Game.OnInitOK isHotfix=" .. tostring(isHotfix) .. " isWrapp=" .. tostring(isWrapp) .. " isGcOpitmize=" .. tostring(isGcOpitmize))
end

function Game.OnPreUpdateLua(text)
    assert(load(text, "PreUpdateLua"))()
end
