#!/bin/bash
# Stand-in for an AQM instrument (8850/8860/8890/9000 GC) reached over SSH: Debian's OpenSSH sshd on its own loopback
# address, port 22, user system-install with the stand-in key only, and dispatch.sh as ForceCommand answering the
# instrument's commands from its file system kept under <state>/fs. A supervisor carries out the reboots dispatch.sh
# asks for: the address stops answering (an "unreachable" route in the local table), the sessions end, the staged
# firmware becomes current, the address answers again and the instrument phones home to the address and port in its
# upgrade cookie. Needs root (port 22, the route) and the system-install account (see README.md).
#   aqm.sh start <state folder> <address> <model> <yocto|nextuvo>   start it (state folder made anew)
#   aqm.sh stop <state folder>                                        stop it
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)

supervise() {
    set +e
    local state="$1" address="$2" run="$1/run" fs="$1/fs"
    while [ -f "$state/sshd.pid" ] && kill -0 "$(cat "$state/sshd.pid")" 2>/dev/null; do
        if [ -e "$run/reboot" ]; then
            sleep 1
            rm -f "$run/reboot"
            echo "reboot" >> "$run/commands.log"
            ip route add unreachable "$address/32" table local 2>/dev/null || true
            pkill -P "$(cat "$state/sshd.pid")" 2>/dev/null || true
            sleep 5
            rm -f "$run"/readers/*
            local applied=""
            if [ -f "$run/pending" ]; then
                applied=$(cat "$run/pending")
                rm -f "$run/pending"
                SSH_ORIGINAL_COMMAND="boot $applied" runuser -u system-install -- /bin/bash "$state/dispatch.sh" "$state"
            fi
            ip route del unreachable "$address/32" table local 2>/dev/null || true
            for cookie in "$fs/temp/fw-update-session/session.lock" "$fs/home/system-install/session.lock"; do
                [ -f "$cookie" ] || continue
                local to port value
                to=$(sed -n 's/^ipaddr //p' "$cookie"); port=$(sed -n 's/^port //p' "$cookie"); value=$(sed -n 's/^cookie //p' "$cookie")
                (exec 3<>"/dev/tcp/$to/$port" && printf '%s %s' "$value" "$address" >&3) 2>/dev/null \
                    && echo "phoned home to $to:$port" >> "$run/commands.log" || true
                [ -z "$applied" ] || rm -f "$cookie"
            done
        fi
        sleep 0.2
    done
}

case "$1" in
    start)
        state=$(mkdir -p "$2" && cd "$2" && pwd)
        cp "$here/dispatch.sh" "$state/dispatch.sh"
        if ! runuser -u system-install -- test -r "$state/dispatch.sh"; then
            echo "system-install cannot read $state: the folders above it must be readable by all" >&2
            exit 1
        fi
        address="$3"; model="$4"; kind="$5"
        rm -rf "$state/fs" "$state/run" "$state/sshd.pid"
        fs="$state/fs"
        mkdir -p "$state/run/readers" "$state/run/install-events" "$state/run/system-events" \
            "$fs/etc/rpm" "$fs/install" "$fs/tmp" "$fs/temp/fw-update-session" "$fs/home/system-install" \
            "$fs/media/data/installation/install" "$fs/instrument/system" "$fs/instrument/resource/install" \
            "$fs/instrument/resource/InstrumentMode" "$fs/instrument/resource/utilities" \
            "$fs/instrument/resource/.utilities/pid_files" "$fs/instrument/resource/configuration/exec" \
            "$fs/instrument/resource/method/active/channel/1"
        jq --arg model "$model" '.fixed.system.modelNumber = $model' "$here/data/lsconfig.json" > "$fs/etc/lsconfig-fixed.json"
        if [ "$kind" = yocto ]; then
            echo "cortexa9hf_neon-poky-linux-gnueabi" > "$fs/etc/rpm/platform"
            echo '{"FWRevision":"2.4.1.8"}' > "$fs/instrument/resource/install/Current"
            cp "$here/data/method.json" "$fs/instrument/system/method"
            cp "$here/data/configuration.json" "$fs/instrument/system/configuration"
        else
            : > "$fs/etc/rpm/platform"
            echo '{"FWRevision":"A.01.02"}' > "$fs/instrument/resource/install/Current"
            cp "$here/data/method.json" "$fs/instrument/resource/method/active/channel/1/current"
            cp "$here/data/configuration.json" "$fs/instrument/resource/configuration/exec/active"
        fi
        echo "{\"ModelNumber\":\"$model\"}" > "$fs/instrument/system/instrument_type"
        echo '{"State":"INSTRUMENT_OPERATIONAL"}' > "$fs/instrument/system/instrumentstate"
        echo '{}' > "$fs/instrument/resource/install/Staged"
        echo 'NORMAL_MODE' > "$fs/instrument/resource/InstrumentMode/CurrentMode"
        cp "$here/data/pid-channels.json" "$fs/instrument/resource/utilities/PidInterface"
        cp "$here/data/features.json" "$fs/instrument/system/features"
        printf '%s\n' "0 0:: No device present" "1 0:: No device present" "R, 0 0 513" "3 0:: No device present" \
            "4 0:: No device present" "5 0:: No device present" "6 0:: No device present" > "$state/run/modules"
        echo "$model" > "$state/run/model"
        echo "$address" > "$state/run/address"
        gpg --dearmor < "$here/build-signing.pub.asc" > "$state/run/build.gpg"
        cp "$here/system-install.pub" "$state/authorized_keys"
        chown -R system-install: "$fs" "$state/run"
        [ -f "$state/host_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$state/host_key"
        cat > "$state/sshd_config" <<CONF
ListenAddress $address
Port 22
HostKey $state/host_key
PidFile $state/sshd.pid
AuthorizedKeysFile $state/authorized_keys
AllowUsers system-install
PasswordAuthentication no
KbdInteractiveAuthentication no
StrictModes no
UsePAM no
MaxStartups 100
Subsystem sftp /usr/lib/openssh/sftp-server
ForceCommand /bin/bash $state/dispatch.sh $state
CONF
        /usr/sbin/sshd -f "$state/sshd_config" -E "$state/sshd.log"
        for i in $(seq 50); do [ -s "$state/sshd.pid" ] && break; sleep 0.1; done
        [ -s "$state/sshd.pid" ]
        supervise "$state" "$address" </dev/null >/dev/null 2>&1 &
        echo $! > "$state/supervisor.pid" ;;
    stop)
        [ ! -f "$2/sshd.pid" ] || kill "$(cat "$2/sshd.pid")" 2>/dev/null || true
        [ ! -f "$2/supervisor.pid" ] || kill "$(cat "$2/supervisor.pid")" 2>/dev/null || true
        [ ! -f "$2/run/address" ] || ip route del unreachable "$(cat "$2/run/address")/32" table local 2>/dev/null || true
        rm -f "$2/sshd.pid" "$2/supervisor.pid" ;;
esac
