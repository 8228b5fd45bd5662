#!/usr/bin/env bash
# Stand-in for a DVIF10 unit on its serial cable, for machines with no unit attached.
#
# Builds the stand-in unit (DVIF10_Unit) and the modem-line stand-in (modemlines.c), makes the
# cable with socat (a pty pair, the program's end linked as $DVIF10_PORT so that SerialPort
# lists it), starts the unit on the other end, runs the command it is given with
# LD_PRELOAD set, then stops the unit and the cable.
#
# Usage: stubs/with-unit.sh COMMAND [ARGS...]
set -eu
here=$(cd "$(dirname "$0")" && pwd)
export DVIF10_PORT=${DVIF10_PORT:-/dev/ttyUSB-DVIF10}
unit_end=$(mktemp -u /tmp/dvif10-unit.XXXXXX)

mkdir -p "$here/bin"
gcc -shared -fPIC -O2 -o "$here/bin/modemlines.so" "$here/modemlines.c" -ldl
dotnet build "$here/DVIF10_Unit/DVIF10_Unit.csproj" -nologo -v quiet -o "$here/bin/unit" > /dev/null

socat pty,raw,echo=0,link="$DVIF10_PORT" pty,raw,echo=0,link="$unit_end" &
socat_pid=$!
trap 'kill $socat_pid ${DVIF10_UNIT_PID:-} 2> /dev/null || true' EXIT
for i in $(seq 50); do
	[ -e "$DVIF10_PORT" ] && [ -e "$unit_end" ] && break
	sleep 0.1
done

export LD_PRELOAD="$here/bin/modemlines.so"
mono "$here/bin/unit/DVIF10_Unit.exe" "$unit_end" &
export DVIF10_UNIT_PID=$!

"$@"
