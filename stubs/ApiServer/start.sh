# Sourced by start.sh and tests/run.sh: starts the web API stand-in on 127.0.0.1:$API_PORT (default 8765)
# unless it already answers there, and points the client at it through http_proxy. API_PID is the
# started server's process id (empty when one was already running).
API_PORT=${API_PORT:-8765}
API_PID=
api_up() { (exec 3<>"/dev/tcp/127.0.0.1/$API_PORT") 2>/dev/null; }
if ! api_up; then
    dotnet stubs/ApiServer/bin/Debug/net10.0/ApiServer.dll --urls "http://127.0.0.1:$API_PORT" >/dev/null 2>&1 &
    API_PID=$!
    for _ in $(seq 100); do api_up && break; sleep 0.1; done
fi
export http_proxy="http://127.0.0.1:$API_PORT"
