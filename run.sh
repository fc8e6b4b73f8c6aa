#!/usr/bin/env bash
# Starts the game server stand-in (TCP 3100, the port the client code fixes; HTTP on a free port) in the background,
# then the start program against it; stops the server at the end. Extra arguments go to the player (e.g. --frames 900).
set -e
cd "$(dirname "$0")"
dotnet build player/Player.csproj -v q -nologo >/dev/null
dotnet build stubs/server/Server.csproj -v q -nologo >/dev/null
http=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
log=$(mktemp)
dotnet stubs/server/bin/Debug/net10.0/Server.dll 3100 --http "$http" >"$log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; echo "--- server log:"; cat "$log"; rm -f "$log"' EXIT
for _ in $(seq 50); do grep -q listening "$log" && break; kill -0 $server || exit 1; sleep 0.2; done
player/bin/Debug/net10.0/Player --frames 600 --http "http://127.0.0.1:$http" "$@"
