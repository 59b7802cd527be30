#!/bin/bash
# Stand-in start script (not part of ObsaNo): runs the program against the instrument's stand-in.
# Builds what is missing (the program, the pty shim, the stand-in), makes the mass-storage volume
# folder, links two pseudo-terminals with socat, starts the stand-in for the model given on one end
# and the program on the other (current display, or xvfb-run with openbox when there is none).
# Stops the stand-in and socat when the program ends.
#   stubs/start.sh [CR10|CR20|BC10|BC10L] [samples file] [stand-in option...]
# (options such as needcal or stored=N are passed on to the stand-in, see stubs/Instrument/Instrument.cs)
# The instrument's measure button (trigger mode): echo press > <run folder>/press (printed at start).
set -euo pipefail
cd "$(dirname "$0")/.."
MODEL=${1:-CR20}
SAMPLES=${2:-stubs/samples.txt}
EXE=src/bin/Debug/ObsaNo.exe

[ -f "$EXE" ] || MONO_IOMAP=all xbuild /nologo /v:minimal src/ObsaNo.csproj
mkdir -p stubs/bin
[ stubs/bin/ttyshim.so -nt stubs/ttyshim.c ] || gcc -shared -fPIC -O2 -o stubs/bin/ttyshim.so stubs/ttyshim.c -ldl
if [ ! -f stubs/bin/Instrument.exe ] || [ -n "$(find stubs/Instrument -newer stubs/bin/Instrument.exe)" ]; then
    mcs -out:stubs/bin/Instrument.exe stubs/Instrument/*.cs
fi

RUN=$(mktemp -d /tmp/obsano.XXXXXX)
mkdir "$RUN/volume"
PIDS=""
trap 'kill $PIDS 2>/dev/null || true; rm -rf "$RUN"' EXIT
socat pty,raw,echo=0,link="$RUN/app" pty,raw,echo=0,link="$RUN/instrument" & PIDS="$!"
for _ in $(seq 50); do [ -e "$RUN/app" ] && [ -e "$RUN/instrument" ] && break; sleep 0.1; done
mkfifo "$RUN/press"
exec 3<>"$RUN/press"
mono stubs/bin/Instrument.exe "$RUN/instrument" "$MODEL" "$SAMPLES" "${@:3}" <&3 & PIDS="$PIDS $!"
echo "instrument stand-in: $MODEL; measure button: echo press > $RUN/press"

export OBSANO_PORT="$RUN/app" OBSANO_VOLUME="$RUN/volume" LD_PRELOAD="$PWD/stubs/bin/ttyshim.so" MONO_IOMAP=all
# libgdiplus sometimes crashes while the splash thread and the main window draw text at once:
# a start that dies by a signal within its first 20 s is tried again (5 tries).
run() {
    for _ in 1 2 3 4 5; do
        START=$SECONDS; rc=0; mono "$EXE" || rc=$?
        [ $rc -gt 128 ] && [ $((SECONDS - START)) -lt 20 ] || return $rc
        echo "program crashed while starting (libgdiplus); starting again"
    done
}
if [ -n "${DISPLAY:-}" ]; then
    run
else
    # with a window manager: the program waits for the splash screen to be activated before closing it
    export -f run; export EXE
    xvfb-run -a bash -c 'openbox >/dev/null 2>&1 & run'
fi
