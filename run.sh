#!/usr/bin/env bash
# ./run.sh test  : builds everything, starts PostgreSQL with a fresh database from sql/EFatura.sql and the
#                  stand-ins on loopback, runs the tests under Xvfb and stops what it started.
# ./run.sh start : starts the same (the database is kept in .data/ between starts), then the program.
# The program and the test host run on a private copy of the Mono runtime, made afresh each time, which
# the program's update moves aside.
set -eu
cd "$(dirname "$0")"
top=$PWD
mode=${1:-test}
export MONO_IOMAP=all
pgport=${PGPORT:-5439} sqlport=${SQLPORT:-1433} zport=${ZPORT:-8443} dport=${DPORT:-8480}

for p in MelmeTec.csproj tests/MelmeTec.Tests.csproj stubs/SqlServer/SqlServer.csproj stubs/Zalmezo/Zalmezo.csproj stubs/Download/Download.csproj; do
  dotnet build "$p" -v q -nologo
done

# Only loopback: HTTP to any other host goes to the download stand-in, which serves the update package alone.
export http_proxy=http://127.0.0.1:$dport no_proxy=localhost,127.0.0.1

if [ "$mode" = test ]; then run=$(mktemp -d /tmp/melmetec.XXXXXX); else run=$top/.data; mkdir -p "$run"; fi
chown postgres "$run"
pgbin=$(ls -d /usr/lib/postgresql/*/bin | tail -n 1)
pids=()
stop() {
  for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done
  runuser -u postgres -- "$pgbin/pg_ctl" -D "$run/pg" -m fast stop >/dev/null 2>&1 || true
}
trap stop EXIT
wait_port() { for _ in $(seq 100); do (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return; sleep 0.3; done; echo "port $1 did not open"; exit 1; }

fresh=no
[ -d "$run/pg" ] || { runuser -u postgres -- "$pgbin/initdb" -D "$run/pg" -A trust -U postgres -E UTF8 --locale=C.UTF-8 >/dev/null; fresh=yes; }
runuser -u postgres -- "$pgbin/pg_ctl" -D "$run/pg" -o "-p $pgport -k $run -c listen_addresses=''" -l "$run/pg.log" -w start >/dev/null
if [ $fresh = yes ]; then
  psql -h "$run" -p $pgport -U postgres -q -c "CREATE DATABASE efatura"
  psql -h "$run" -p $pgport -U postgres -d efatura -q -v ON_ERROR_STOP=1 -f sql/EFatura.sql
fi

dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port $sqlport --pg "Host=$run;Port=$pgport;Database=efatura;Username=postgres" >"$run/sqlserver.log" 2>&1 &
pids+=($!)
dotnet stubs/Zalmezo/bin/Debug/net10.0/Zalmezo.dll --urls "https://localhost:$zport" --cert "$run/cert.pem" --accounts stubs/Zalmezo/accounts.csv --registry stubs/Zalmezo/registry.csv >"$run/zalmezo.log" 2>&1 &
pids+=($!)
# The update package: for a start the program's own build output; a test writes its own.
[ "$mode" = start ] && (cd bin/Debug/net48 && rm -f "$run/MelmeTec.zip" && python3 -m zipfile -c "$run/MelmeTec.zip" $(ls -p | grep -v -e / -e '\.zip$'))
[ -f "$run/download.pem" ] || openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=download.vendor.example \
  -addext subjectAltName=DNS:download.vendor.example -keyout "$run/download.key" -out "$run/download.pem" 2>/dev/null
dotnet stubs/Download/bin/Debug/net10.0/Download.dll --urls "http://127.0.0.1:$dport" --url https://download.vendor.example/phocadownload/MelmeTec.zip --file "$run/MelmeTec.zip" --cert "$run/download.pem" >"$run/download.log" 2>&1 &
pids+=($!)
wait_port $sqlport
wait_port $zport
wait_port $dport
# Mono's user trust store (under XDG_CONFIG_HOME) holds this run's certificates only.
export XDG_CONFIG_HOME=$run/config
for c in cert download; do cert-sync --quiet --user "$run/$c.pem"; done

case "$mode" in
  test)
    out=$top/tests/bin/Debug/net48
    host=$(ls -d "$(readlink -f "$(command -v dotnet)" | xargs dirname)"/sdk/*/TestHostNetFramework | tail -n 1)
    rm -rf "$out/EFaturaLogs"
    for f in "$host"/*; do [ -e "$out/${f##*/}" ] || ln -s "$f" "$out/"; done
    sed "s/127.0.0.1,1433/127.0.0.1,$sqlport/; s#localhost:8443#localhost:$zport#" src/MelmeTec/App.config >"$out/MelmeTec.Tests.dll.config"
    TEST_OUT=$out TEST_RUN=$run UPDATE_PACKAGE=$run/MelmeTec.zip PATH=$top/tests:$PATH PGHOST=$run PGPORT=$pgport xvfb-run -a dotnet test tests/MelmeTec.Tests.csproj --no-build -nologo
    ;;
  start) rm -f "$run/monotmp"; cp "$(readlink -f /usr/bin/mono)" "$run/mono"; "$run/mono" bin/Debug/net48/MelmeTec.exe ;;
esac
