#!/bin/bash
# Starts the program against the board stand-in (not part of the program): builds everything and
# the pty ioctl preload library, makes a linked pty pair with socat, starts stubs/BoardStandIn on
# one end and the program through stubs/SerialHost on the other (under Xvfb when there is no
# display), and prints the port path to type into COM番号. Ends what it started when the program
# closes. Arguments are the stand-in's servo IDs (1 2 3 4 if none are given).
set -e
cd "$(dirname "$0")/.."
work=$(mktemp -d)
dotnet build DalriVel.slnx -v q -nologo > "$work/build.log" || { cat "$work/build.log"; exit 1; }
gcc -shared -fPIC -o "$work/libptyioctl.so" stubs/ptyioctl.c -ldl

socat pty,raw,echo=0,link="$work/board" pty,raw,echo=0,link="$work/port" &
socat_pid=$!
trap 'kill $board_pid $socat_pid 2>/dev/null; rm -rf "$work"' EXIT
for i in $(seq 50); do [ -e "$work/board" ] && [ -e "$work/port" ] && break; sleep 0.1; done

mono stubs/BoardStandIn/bin/Debug/net48/BoardStandIn.exe "$work/board" "$@" &
board_pid=$!

echo "COM番号: $work/port"
run=(env LD_PRELOAD="$work/libptyioctl.so" MONO_IOMAP=all mono stubs/SerialHost/bin/Debug/net48/SerialHost.exe)
if [ -z "$DISPLAY" ]; then run=(xvfb-run -a "${run[@]}"); fi
"${run[@]}"
