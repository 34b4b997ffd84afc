#!/usr/bin/env bash
# Builds and starts the stand-in for the bench scale (a device on a serial port): scalesim.c, the simulator, and
# ptyfix.c, the LD_PRELOAD library that lets Mono's SerialPort open a pseudo-terminal.
#   scale.sh build                     builds both into stubs/scale/bin/
#   scale.sh start [scalesim options]  builds, then joins PORT (the program's PortName, default
#                                      /tmp/tapenscale/scale; set SCALE_PORT to change it) to PORT-sim with socat
#                                      and runs the simulator on PORT-sim in the foreground (its input: a load in kg
#                                      a line, s1/s2 sensor pulses, q to quit)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
bin=$here/bin
mkdir -p "$bin"
if [ ! -e "$bin/libptyfix.so" ] || [ "$here/ptyfix.c" -nt "$bin/libptyfix.so" ]; then
  gcc -shared -fPIC -O2 -o "$bin/libptyfix.so.$$" "$here/ptyfix.c" -ldl && mv -f "$bin/libptyfix.so.$$" "$bin/libptyfix.so"
fi
if [ ! -e "$bin/scalesim" ] || [ "$here/scalesim.c" -nt "$bin/scalesim" ]; then
  gcc -O2 -o "$bin/scalesim.$$" "$here/scalesim.c" -lm && mv -f "$bin/scalesim.$$" "$bin/scalesim"
fi
[ "${1:-}" = start ] || exit 0
shift
port=${SCALE_PORT:-/tmp/tapenscale/scale}
mkdir -p "$(dirname "$port")"
socat "pty,raw,echo=0,link=$port" "pty,raw,echo=0,link=$port-sim" &
pids=$!
trap 'kill $pids 2>/dev/null' EXIT
trap exit INT TERM
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$port-sim" ] && break; sleep 0.1; done
echo "Scale port: $port   start the program with LD_PRELOAD=$bin/libptyfix.so" >&2
"$bin/scalesim" "$@" "$port-sim" <&0 &
pids="$pids $!"
wait $!
