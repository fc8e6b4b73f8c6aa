-- Stand-in for tolua#'s Lua side: raises the errors C# functions report, indexes the registered classes.
local E = ...
local rawget, rawequal, type, error, select, getmetatable, setmetatable, tostring = rawget, rawequal, type, error, select, getmetatable, setmetatable, tostring

-- A C# function that failed returns E and its message: raise it at the caller of the C# function.
local function chk(...)
	if (...) == E then error(select(2, ...), 2) end
	return ...
end

local function wrap(f)
	return function(...) return chk(f(...)) end
end

local Root = {}

local function missing(k)
	error("field or property " .. tostring(k) .. " does not exist", 3)
end

-- Instances (userdata) look in their class chain; class tables in their own chain (static members).
local function index(t, k)
	local c = type(t) == "table" and t or getmetatable(t)
	local num = type(k) == "number"
	while c and not rawequal(c, Root) do -- raw: a base class may define __eq
		if num then
			local g = rawget(c, ".geti")
			if g then return g(t, k) end
		else
			local v = rawget(c, k)
			if v ~= nil then return v end
			local g = rawget(c, ".get")
			g = g and g[k]
			if g then return chk(g(t)) end
		end
		c = getmetatable(c)
	end
	missing(k)
end

local function newindex(t, k, v)
	local c = type(t) == "table" and t or getmetatable(t)
	local num = type(k) == "number"
	while c and not rawequal(c, Root) do
		if num then
			local s = rawget(c, ".seti")
			if s then return s(t, k, v) end
		else
			local s = rawget(c, ".set")
			s = s and s[k]
			if s then return chk(s(t, v)) end
		end
		c = getmetatable(c)
	end
	missing(k)
end

Root.__index, Root.__newindex = index, newindex

-- Indexer objects that tolua_bindthis hands out: reads and writes go to the C# getter and setter.
local bound = setmetatable({}, { __mode = "k" })
local This = {
	__index = function(p, k) local b = bound[p]; return chk(b[2](b[1], k)) end,
	__newindex = function(p, k, v) local b = bound[p]; return chk(b[3](b[1], k, v)) end,
}

local function bindthis(o, get, set)
	local p = setmetatable({}, This)
	bound[p] = { o, get, set }
	return p
end

local function traceback(msg)
	if type(msg) == "string" then return debug.traceback(msg, 2) end
	return msg
end

return {
	wrap = wrap, index = index, newindex = newindex, Root = Root, bindthis = bindthis, traceback = traceback,
	get = function(t, k) return t[k] end,
	set = function(t, k, v) t[k] = v end,
	printer = function(log)
		return function(...)
			local n, t = select("#", ...), {}
			for i = 1, n do t[i] = tostring((select(i, ...))) end
			log(table.concat(t, "\t", 1, n))
		end
	end,
}
