-- Entry script that LuaManager.StartLua runs: the global functions the C# calls by name at start and
-- every frame. The game's Lua UI modules are not part of the tree; calls into them find no function
-- and do nothing, as LuaManager does for an absent function.

function Main()
end

function MainUpdate(deltaTime, unscaledDeltaTime)
end

function MainFixedUpdate(fixedDeltaTime)
end

function MainLateUpdate()
end

-- The UIInfo entries keep the prefab paths UIInfo.cs gives them.
function GameManagerLuaInitUIInfo()
end

-- GameManager.InitGame: the platform SDK in use, then the tuning values it reads back.
function IsWELLATRA(isWellaTra)
end

function IsEnablePathFinderThread() return false end
function GetMinAttackDistance() return 2.5 end
function GetMinJoyStickRotation() return 30 end
function GetStuckResetDistance() return 6 end
function GetLongPathPreSendLong() return 5 end
function IsEnableLocalDirSmooth() return true end

-- The game's Lua ClientCI module (not in the tree) is where the C# reports the main character
-- (ClientCI.CreateMainClientCI, InitWhenCreate, OnMainChaReady…); as in the game, it hides the C# class of that name.
ClientCI = {}
