#!/bin/bash
# Stand-in for a micro GC reached over SSH: Debian's OpenSSH sshd on a loopback address, port 22,
# accepting only the stand-in key, with dispatch.sh answering the instrument's commands.
#   microgc.sh start <state folder> [address]   start it (state folder made anew)
#   microgc.sh stop <state folder>               stop it
#   microgc.sh run <cli arguments...>            start it, run the CLI from this folder, stop it
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
case "$1" in
    start)
        state=$(mkdir -p "$2" && cd "$2" && pwd)
        address=${3:-127.0.0.2}
        rm -rf "$state/fs" "$state/redis" "$state/sshd.pid"
        mkdir -p "$state/fs/mnt/store/log" "$state/fs/mnt/store/data" "$state/redis"
        echo "gasifier started" > "$state/fs/mnt/store/log/gasifier.log"
        echo "system started" > "$state/fs/mnt/store/log/system.log"
        cp "$here"/data/gc.* "$state/redis/"
        cp "$here/stand-in-key.pub" "$state/authorized_keys"
        [ -f "$state/host_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$state/host_key"
        cat > "$state/sshd_config" <<CONF
ListenAddress $address
Port 22
HostKey $state/host_key
PidFile $state/sshd.pid
AuthorizedKeysFile $state/authorized_keys
PermitRootLogin prohibit-password
PasswordAuthentication no
KbdInteractiveAuthentication no
StrictModes no
UsePAM no
ForceCommand /bin/sh $here/dispatch.sh $state
CONF
        /usr/sbin/sshd -f "$state/sshd_config" -E "$state/sshd.log"
        for i in $(seq 50); do [ -s "$state/sshd.pid" ] && break; sleep 0.1; done
        [ -s "$state/sshd.pid" ] ;;
    stop)
        [ -f "$2/sshd.pid" ] && kill "$(cat "$2/sshd.pid")" && rm -f "$2/sshd.pid" || true ;;
    run)
        shift
        state="$here/state"
        "$0" start "$state"
        trap "\"$here/microgc.sh\" stop \"$state\"" EXIT
        cd "$here"
        mono "$here/../../008_ugcfwupdatecli/bin/Debug/net48/ugc_fwupdate_cli.exe" "$@" ;;
esac
