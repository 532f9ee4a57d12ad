#!/bin/sh
# Stand-in for the micro GC's shell (sshd ForceCommand). It answers the commands that
# 008_ugcfwupdatecli sends, with the instrument's file system kept under $1/fs.
state="$1"
fs="$state/fs"
cmd="$SSH_ORIGINAL_COMMAND"
echo "$cmd" >> "$state/commands.log"
case "$cmd" in
    "ls "*)
        cd "$fs" && ls ".${cmd#ls }" ;;
    "/sbin/reboot2golden 1")
        mkdir -p "$fs/home/agilent/webupdate" && echo "#!/bin/sh" > "$fs/home/agilent/webupdate/webupdate_main.sh"
        echo "Rebooting to recovery mode" ;;
    "/sbin/reboot2golden 0")
        rm -f "$fs/home/agilent/webupdate/webupdate_main.sh"
        echo "Rebooting to normal mode" ;;
    "/usr/local/bin/redis-cli --raw get "*)
        cat "$state/redis/${cmd##* }" 2>/dev/null
        echo ;;
    "scp -t -d "*)
        dir=$(echo "${cmd#scp -t -d }" | tr -d '"')
        mkdir -p "$fs$dir" && exec scp -t -d "$fs$dir" ;;
    "/home/agilent/webupdate/GasifierFwUpdate -f "*)
        file="$fs${cmd#*-f }"
        records=$(grep -c '^:[0-9A-Fa-f]\{10,\}' "$file" 2>/dev/null)
        if [ -z "$records" ] || [ "$records" -eq 0 ] || grep -qv '^:[0-9A-Fa-f]\{10,\}.\?$' "$file"; then
            echo "Invalid firmware file: $file" >&2
            exit 1
        fi
        echo "Erasing flash"
        sleep 1
        echo "Writing $records records"
        sleep 1
        echo "Verifying"
        cp "$file" "$state/installed.hex"
        echo "Firmware update done" ;;
    "/usr/bin/truncate_logs")
        for f in "$fs"/mnt/store/log/*; do : > "$f"; done ;;
    *)
        echo "sh: ${cmd%% *}: not found" >&2
        exit 127 ;;
esac
