#!/usr/bin/env bash
# Stand-in starter: installs, generates and starts the RAPsodyBox (SSH and serial link), Extranet and FTP stand-ins, writes standins.config.
set -uo pipefail

HERE=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
ROOT=$(dirname "$HERE")
RUN=/var/tmp/drarirel-standins
BOX=/home/pi/GARRALIA
BIN=/home/pi/standin-bin
PASSWORD=rapsody-standin
SERIAL_LINK=/dev/ttyUSB7
WAV_VERSION=1.0.1911
FTP_FOLDER=$RUN/ftp/pub/Software/DrariRel/Wave
PYTHON=/usr/bin/python3
FAILED=0

fail() { echo "start-standins: $*" >&2; FAILED=1; }

# Packages
missing=()
for package in openssh-server sox socat python3-pyftpdlib; do
    dpkg-query -W -f='${Status}' "$package" 2>/dev/null | grep -q 'ok installed' || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
    export DEBIAN_FRONTEND=noninteractive
    # Keeps the packages' own services (the system's sshd) from starting while installing.
    policy=/usr/sbin/policy-rc.d
    own_policy=0
    [ -e "$policy" ] || { printf '#!/bin/sh\nexit 101\n' > "$policy"; chmod 755 "$policy"; own_policy=1; }
    apt-get install -y -qq "${missing[@]}" > /dev/null 2>&1 \
        || { apt-get update -qq > /dev/null 2>&1 && apt-get install -y -qq "${missing[@]}" > /dev/null 2>&1; } \
        && installed=1 || installed=0
    [ $own_policy -eq 0 ] || rm -f "$policy"
    [ $installed -eq 1 ] || { echo "start-standins: could not install ${missing[*]}" >&2; exit 1; }
fi

# Helpers
# True when the pid in the pid file is a live process whose command line holds the given text.
running() {
    local pid
    pid=$(cat "$RUN/$1.pid" 2> /dev/null) || return 1
    [ -n "$pid" ] && tr '\0' ' ' 2> /dev/null < "/proc/$pid/cmdline" | grep -qF -- "$2"
}
# True when something answers on 127.0.0.1:<port>.
answers() { (exec 3<> "/dev/tcp/127.0.0.1/$1") 2> /dev/null; }
# Ends, by its id, the process of a pid file when it still runs the given command.
stop() {
    running "$1" "$2" && kill "$(cat "$RUN/$1.pid")" 2> /dev/null && sleep 0.3
    rm -f "$RUN/$1.pid"
}
# Waits up to five seconds for a port, then says whether it answers.
wait_port() {
    local try
    for try in $(seq 50); do answers "$1" && return 0; sleep 0.1; done
    return 1
}
# Starts a TCP stand-in unless it runs already: <pid name> <text of its command line> <port> <label> <command...>
serve() {
    local name=$1 text=$2 port=$3 label=$4
    shift 4
    if running "$name" "$text" && answers "$port"; then
        echo "$label is up (already running)"
        return
    fi
    stop "$name" "$text"
    if answers "$port"; then
        fail "$label can't start: another program answers on port $port"
        return
    fi
    detach "$name" "$@"
    wait_port "$port" && running "$name" "$text" && echo "$label is up" || fail "$label could not start (see $RUN/$name.log)"
}
# Starts a command detached, output to <name>.log, its pid in <name>.pid.
detach() {
    local name=$1
    shift
    (
        # Only the standard descriptors go along, so no caller's pipe is held open.
        for fd in $(ls "/proc/$BASHPID/fd"); do
            [ "$fd" -gt 2 ] && [ "$fd" -ne 255 ] && eval "exec $fd>&-"
        done
        exec setsid "$@" > "$RUN/$name.log" 2>&1 < /dev/null
    ) &
    echo $! > "$RUN/$name.pid"
}

# User pi and the box's tree
mkdir -p "$RUN/ssh" "$RUN/extranet" "$FTP_FOLDER" /run/sshd
id pi > /dev/null 2>&1 || useradd -m -s /bin/bash pi
echo "pi:$PASSWORD" | chpasswd

install -d -o pi -g pi /home/pi
install -m 644 -o pi -g pi "$HERE/device/bashrc" /home/pi/.bashrc
echo '. "$HOME/.bashrc"' > /home/pi/.profile
echo 'set enable-bracketed-paste off' > /home/pi/.inputrc
touch /home/pi/.hushlogin
chown pi:pi /home/pi/.profile /home/pi/.inputrc /home/pi/.hushlogin
install -d -m 755 "$BIN"
install -m 755 "$HERE"/device/tools/* "$BIN/" || fail "could not install the box's tools"
install -m 755 "$HERE/device/serial-shell" "$RUN/serial-shell"

# The tools a former start left running end first, by their ids (only those still running a stand-in tool).
for pid in $(cat "$BOX"/run/*.pids 2> /dev/null); do
    tr '\0' ' ' 2> /dev/null < "/proc/$pid/cmdline" | grep -qF "$BIN/" && kill -9 "$pid" 2> /dev/null
done
rm -rf "$BOX"
mkdir -p "$BOX/run" "$BOX/wav"
printf '270123456\n0X3F2A9C4D5E6B7A8091A2B3C4D5E6F708\n' > "$BOX/serial"
echo 2.5 > "$BOX/compensation"
echo 'RAPsodyBoxUpdatePackage #1.0.4' > "$BOX/RAPsodyBoxUpdatePackage.log"
echo 'version: 101911' > "$BOX/RAPsodyBoxVersionWAVFiles.log"
: > "$BOX/RAPsodyBoxAddedDirectories.txt"
: > "$BOX/RAPsodyBoxAddedFiles.txt"
: > "$BOX/standin.log"
mkfifo -m 666 "$BOX/select-button"
tone=300
while IFS= read -r wav; do
    mkdir -p "$BOX/wav/$(dirname "$wav")"
    case "$wav" in
        *Noise*) sound="whitenoise" ;;
        *) sound="sine $tone" ;;
    esac
    # shellcheck disable=SC2086
    sox -q -n -r 8000 -c 1 -b 16 "$BOX/wav/$wav" synth 1 $sound vol 0.5 &
    tone=$((tone + 110))
done << 'EOF'
GARRALIA 8 Pillars/Leaks/Compressed air/LeakAir1.wav
GARRALIA 8 Pillars/Leaks/Compressed air/LeakAir2.wav
GARRALIA 8 Pillars/Leaks/Vacuum/LeakVacuum1.wav
GARRALIA 8 Pillars/Mechanical/Bearing/BearingGood.wav
GARRALIA 8 Pillars/Mechanical/Bearing/BearingWorn.wav
GARRALIA 8 Pillars/Lubrication/Over greasing/LubricationOver.wav
GARRALIA 8 Pillars/Steam Trap/Inverted bucket/SteamTrapOk.wav
GARRALIA 8 Pillars/Steam Trap/Inverted bucket/SteamTrapBlowing.wav
GARRALIA 8 Pillars/Electrical/Corona/ElectricalCorona.wav
GARRALIA 8 Pillars/Valves/Passing valve/ValvePassing.wav
GARRALIA 8 Pillars/Tightness/Door seal/TightnessDoor.wav
GARRALIA 8 Pillars/Hydraulics/Pump/HydraulicPump.wav
Interactive sequences/scenarSoundMix.wav
Continuous/ContinuousNoise.wav
Continuous/ContinuousTone.wav
EOF
wait
[ "$(find "$BOX/wav" -name '*.wav' -size +1k | wc -l)" -eq 15 ] || fail "sox could not make the 15 WAV files"
chown -R pi:pi "$BOX"

# FTP and Extranet data
build=$RUN/ftp-build
rm -rf "$build"
mkdir -p "$build"
cp -r "$BOX/wav" "$build/wav_v.$WAV_VERSION"
while IFS= read -r -d '' wav; do
    sox "$wav" -n spectrogram -o "${wav%.wav}.png" &
done < <(find "$build" -name '*.wav' -print0)
wait
(cd "$build" && "$PYTHON" -m zipfile -c "$build/wav.zip" "wav_v.$WAV_VERSION") \
    && mv -f "$build/wav.zip" "$FTP_FOLDER/wav_v.$WAV_VERSION.zip" || fail "could not make the WAV zip"
rm -rf "$build"
cp "$HERE/extranet/data.json" "$HERE/extranet/RAPsodyBoxUpdatePackage.self" "$RUN/extranet/"

# Servers
# SSH: own host keys, own config.
for type in ed25519 ecdsa rsa; do
    [ -f "$RUN/ssh/ssh_host_${type}_key" ] || ssh-keygen -q -t "$type" -N '' -f "$RUN/ssh/ssh_host_${type}_key"
done
serve sshd "sshd" 22 "SSH box stand-in on 127.0.0.1:22 (user pi)" \
    /usr/sbin/sshd -D -f "$HERE/device/sshd_config" -E "$RUN/sshd.log"
# Extranet: Debian's python3, standard library only.
serve extranet "extranet.py" 8086 "Extranet stand-in on http://127.0.0.1:8086/extranet/" \
    "$PYTHON" "$HERE/extranet/extranet.py" "$RUN/extranet/data.json" 127.0.0.1 8086
# FTP: Debian's python3-pyftpdlib, read-only, home = the runtime dir's ftp folder.
serve ftp "ftpserver.py" 21 "FTP stand-in on ftp://127.0.0.1:21/" \
    "$PYTHON" "$HERE/ftp/ftpserver.py" "$RUN/ftp" 127.0.0.1 21

# Bluetooth serial link: socat joins a pseudo-terminal linked as /dev/ttyUSB7 to an interactive bash as pi on its own terminal.
if running serial "link=$SERIAL_LINK" && [ -e "$SERIAL_LINK" ]; then
    echo "Bluetooth serial stand-in on $SERIAL_LINK is up (already running)"
else
    stop serial "link=$SERIAL_LINK"
    rm -f "$SERIAL_LINK"
    detach serial socat -d PTY,link="$SERIAL_LINK",rawer,mode=666 EXEC:"$RUN/serial-shell",pty,setsid,ctty,stderr,sane
    for try in $(seq 50); do [ -e "$SERIAL_LINK" ] && break; sleep 0.1; done
    sleep 0.3
    running serial "link=$SERIAL_LINK" && [ -e "$SERIAL_LINK" ] \
        && echo "Bluetooth serial stand-in on $SERIAL_LINK is up" || fail "Bluetooth serial stand-in on $SERIAL_LINK could not start (see $RUN/serial.log)"
fi

# Settings
for folder in "$ROOT/src/bin/Debug/net48" "$ROOT/tests/DrariRel.Tests/bin/Debug/net48"; do
    mkdir -p "$folder"
    cat > "$folder/standins.config" << EOF
<?xml version="1.0" encoding="utf-8"?>
<appSettings>
  <add key="RAPsodyBoxIPAddress" value="127.0.0.1" />
  <add key="WavFilesFtpServer" value="127.0.0.1" />
  <add key="ExtranetBaseUrl" value="http://127.0.0.1:8086/extranet/" />
  <add key="RAPsodyBoxUser" value="pi" />
  <add key="RAPsodyBoxPassword" value="$PASSWORD" />
  <add key="ExtranetDataFile" value="$RUN/extranet/data.json" />
</appSettings>
EOF
done

exit $FAILED
