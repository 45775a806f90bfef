#!/usr/bin/env bash
# Starts Melvinix: builds if needed, starts the SQL Server stand-in on 127.0.0.1:14330 with data/melvinix.db
# (made from src/Database/Melvinix.sql when missing; an already listening stand-in is reused), then runs the
# program under Mono on the current DISPLAY. The stand-in goes on listening after the program ends.
set -eu
root="$(cd "$(dirname "$0")" && pwd)"
out="$root/artifacts/bin/Melvinix/release"
sqlexe="$root/artifacts/bin/SqlServer/release/SqlServerStandIn.exe"
port=14330

changed() {
  [ ! -f "$out/Melvinix.exe" ] || [ ! -f "$sqlexe" ] || [ -n "$(find "$root/src" "$root/stubs" -type f -newer "$out/Melvinix.exe" \
    \( -name '*.cs' -o -name '*.csproj' -o -name '*.resx' -o -name '*.config' \) -not -path '*/obj/*' -not -path '*/bin/*' | head -1)" ]
}
if changed; then
  for p in src/Melvinix.csproj stubs/SqlServer/SqlServer.csproj; do
    dotnet build "$root/$p" -c Release --artifacts-path "$root/artifacts" -v q -nologo
  done
  touch "$out/Melvinix.exe"
fi

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if ! listening; then
  mkdir -p "$root/data"
  nohup mono "$sqlexe" --port "$port" --db "$root/data/melvinix.db" --script "$root/src/Database/Melvinix.sql" >"$root/data/sqlserver.log" 2>&1 &
  server=$!
  for _ in $(seq 1 60); do
    listening && break
    kill -0 "$server" 2>/dev/null || { cat "$root/data/sqlserver.log"; exit 1; }
    sleep 0.5
  done
  listening || { echo "SQL Server stand-in did not start; see data/sqlserver.log"; exit 1; }
fi

cd "$out"
MONO_IOMAP=all mono Melvinix.exe "$@"
