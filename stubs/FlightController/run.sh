#!/usr/bin/env bash
# Starts the stand-in flight controller: socat makes a pseudo-terminal pair, the program's end linked at
# PORT (default /dev/ttyUSB0, which the program lists), and the device runs on the other end, streaming
# TELEMETRY (default telemetry.txt beside this script). The device logs every command to stderr. Ctrl-C stops it.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-/dev/ttyUSB0}
telemetry=${2:-$here/telemetry.txt}
folder=$(mktemp -d)
dotnet build -nologo -v q "$here/FlightController.csproj" > /dev/null
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$folder/device" &
socat_pid=$!
trap 'kill $socat_pid; rm -rf "$folder"' EXIT
while [ ! -e "$folder/device" ]; do sleep 0.1; done
mono "$here/bin/Debug/net48/FlightController.exe" "$folder/device" "$telemetry"
