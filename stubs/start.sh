#!/bin/bash
# Builds BitScan and the stand-in services (stubs/StandInServices), starts the stand-ins, then BitScan.
# Stopping BitScan stops the stand-ins.
set -e
cd "$(dirname "$0")/.."
dotnet build BitScan.sln -c Release -nologo -v quiet
mono stubs/StandInServices/bin/Release/net48/StandInServices.exe stubs/StandInServices/updates &
STAND_INS=$!
trap 'kill $STAND_INS' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null; do sleep 0.5; done
mono src/BitScan/bin/Release/net48/BitScan.exe
# an update restarts BitScan as a new process: wait for that one too
while pgrep -f "bin/Release/net48/BitScan.exe" > /dev/null; do sleep 1; done
