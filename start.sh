#!/usr/bin/env bash
# Starts Monitor1710C under Mono. Makes the data folder that Program.cs sets (under /usr/share on
# Mono), the database from the schema and the README's example, and the example port file, when missing.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
data=/usr/share/Polimaster/1710C
exe_dir="$here/src/Monitor1710C/bin/Debug/net48"

dotnet build -v q -nologo "$here/src/Monitor1710C/Monitor1710C.csproj" >/dev/null
mkdir -p "$data"
if [ ! -f "$data/Monitor1710C.mdb" ]; then
    sqlite3 "$data/Monitor1710C.mdb" < "$here/src/Monitor1710C/schema.sql"
    sqlite3 "$data/Monitor1710C.mdb" < "$here/example.sql"
fi
# The device stand-in: each port is a text file in USBPORT_DIR.
export USBPORT_DIR="${USBPORT_DIR:-$data/ports}"
mkdir -p "$USBPORT_DIR"
ls "$USBPORT_DIR"/*.txt >/dev/null 2>&1 || cp "$here/stubs/USBPort/COM1.txt" "$USBPORT_DIR/"

# Without a sound card Mono's SoundPlayer never ends a sound; ALSA's null device takes its place.
if [ ! -d /dev/snd ]; then
    printf 'pcm.!default { type null }\n' > "$data/alsa-null.conf"
    export ALSA_CONFIG_PATH="$data/alsa-null.conf"
fi

cd "$exe_dir"
export MONO_IOMAP=all
exec mono Monitor1710C.exe "$@"
