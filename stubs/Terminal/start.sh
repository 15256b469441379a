#!/bin/bash
# Starts the terminal stand-in (README, "Stand-ins"): builds ptyioctl.so, makes a pseudo-terminal
# pair with socat, links /dev/ttyUSB<N> to the program's end (so the dialogs' port list shows
# it) and runs Terminal.exe on the other end until it is stopped.
#   stubs/Terminal/start.sh N FOLDER [Terminal.exe options]
# The program must run with LD_PRELOAD=<this folder>/ptyioctl.so to open the port.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
n="$1"; dir="$2"; shift 2
gcc -shared -fPIC -O2 -o "$here/ptyioctl.so" "$here/ptyioctl.c" -ldl
mkdir -p "$dir"
socat pty,raw,echo=0,link="$dir/program" pty,raw,echo=0,link="$dir/terminal" &
socat_pid=$!
for _ in $(seq 50); do [ -e "$dir/terminal" ] && break; sleep 0.1; done
ln -sf "$(readlink -f "$dir/program")" "/dev/ttyUSB$n"
echo "program side: /dev/ttyUSB$n"
LD_PRELOAD="$here/ptyioctl.so" mono "$here/bin/Debug/net48/Terminal.exe" --port "$(readlink -f "$dir/terminal")" --dir "$dir" "$@" &
terminal_pid=$!
trap 'kill $terminal_pid $socat_pid 2>/dev/null; rm -f /dev/ttyUSB$n' EXIT
trap 'exit 1' INT TERM
wait $terminal_pid
