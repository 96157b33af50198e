#!/usr/bin/env bash
# Starts one of the programs against the SQL Server stand-in, with the settings of
# settings/registry: ./run.sh main | settings | example
# The registry copy, the database and the install folder live in /tmp/ilight.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")" && pwd)
RUN=/tmp/ilight
dotnet build "$ROOT/StreetLight.slnx" -v q -nologo

mkdir -p "$RUN/install/REQ"
[ -d "$RUN/registry" ] || cp -r "$ROOT/settings/registry" "$RUN/registry"
for exe in ILGClientProc i_LightSMS; do
    cp "$ROOT"/stubs/$exe/bin/Debug/net48/$exe.exe "$RUN/install/"
done

export MONO_REGISTRY_PATH="$RUN/registry" MONO_IOMAP=all LANG=ko_KR.UTF-8
PORT=$(sed -n 's/.*name="SQLPORT"[^>]*>\([0-9]*\)<.*/\1/p' "$RUN/registry/LocalMachine/software/wow6432node/i_lance/i_light_total/values.xml")
dotnet "$ROOT/stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll" \
    --port "$PORT" --db "$RUN/db.sqlite" --schema "$ROOT/db/schema.sql" > "$RUN/sqlserver.log" 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null' EXIT
until grep -qs listening "$RUN/sqlserver.log"; do sleep 0.2; done

XVFB=""
[ -n "${DISPLAY:-}" ] || XVFB="xvfb-run -a"
case "${1:-main}" in
    main)     cd "$RUN/install" && $XVFB mono "$ROOT/i_EvteTec_2013/bin/Debug/net48/i-EvteTec 2013.exe" ;;
    settings) $XVFB mono "$ROOT/SystemEnvInfo/bin/Debug/net48/SystemEnvInfo.exe" ;;
    example)  (cd "$RUN/install" && exec mono i_LightSMS.exe SELRETEC) & SMS=$!
              trap 'kill $SERVER $SMS 2>/dev/null' EXIT
              $XVFB mono "$ROOT/examples/TRXExample/bin/Debug/net48/TRXExample.exe"
              cat "$RUN/install/i_LightSMS.log" ;;
    *) echo "usage: $0 main | settings | example" >&2; exit 2 ;;
esac
