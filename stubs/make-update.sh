#!/bin/bash
# Puts a build of BitScan with the given version in the stand-in update folder (BitScan.zip and version.txt),
# so that a BitScan of an older version started by stubs/start.sh finds it and offers to update.
set -e
cd "$(dirname "$0")/.."
VERSION=${1:?usage: stubs/make-update.sh VERSION, such as 1.0.1}
BUILD=$(mktemp -d)
dotnet build src/BitScan -c Release -p:Version="$VERSION" -o "$BUILD" -nologo -v quiet
rm -f stubs/StandInServices/updates/BitScan.zip
(cd "$BUILD" && python3 -m zipfile -c "$OLDPWD/stubs/StandInServices/updates/BitScan.zip" *)
echo "$VERSION" > stubs/StandInServices/updates/version.txt
rm -rf "$BUILD"
