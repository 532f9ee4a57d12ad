#!/bin/bash
# Stand-in for the shell of an AQM instrument (sshd ForceCommand, run as system-install; aqm.sh also runs it as
# "boot <pending>" after a reboot). It answers the commands 004 sends from the instrument's files under $1/fs, passes
# scp and sftp into that folder, does what the instrument does with the files it is sent (manifest check, package
# staging and signature check, ALS firmware, PID files, backups) and queues the instrument's events.
state="$1"
fs="$state/fs"
run="$state/run"
cmd="$SSH_ORIGINAL_COMMAND"
lsconfig="$fs/etc/lsconfig-fixed.json"
echo "$cmd" >> "$run/commands.log"

# An instrument path as a path in the stand-in's folder: a "#query" is dropped, a relative path starts at the login
# folder /home/system-install, a path that climbs out is refused.
local_path() {
    local p="${1%%#*}"
    case "$p" in /*) ;; *) p="/home/system-install/$p" ;; esac
    case "$p/" in */../*) echo "$fs/refused" ;; *) echo "$fs$p" ;; esac
}

# Queues an event on the install or system event file: the JSON members given, stamped with the time.
emit() {
    local now
    now=$(date +%s%N)
    printf '{"TimeStamp":%s.%s,%s}' "${now:0:10}" "${now:10}" "$2" > "$run/$1-events/$now.json"
}

# A read of an event file: the first read on a connection shows the current event (the listener's starting point),
# each later read the next event after the one that connection was last shown, if any, so every listener sees each;
# the current event is the latest one shown on any connection.
read_events() {
    local reader="$run/readers/$1-$(echo "$SSH_CONNECTION" | cut -d ' ' -f 2)" current="$run/$1-current"
    (
        flock 9
        if [ -e "$reader" ]; then
            next=$(ls "$run/$1-events" | awk -v shown="$(cat "$reader")" '$0 > shown' | head -1)
            [ -z "$next" ] || echo "$next" > "$reader"
            [[ "$next" > "$(cat "$current" 2>/dev/null)" ]] && echo "$next" > "$current"
        else
            cat "$current" > "$reader" 2>/dev/null
        fi
        shown=$(cat "$reader")
        [ -z "$shown" ] || cat "$run/$1-events/$shown"
    ) 9> "$run/lock"
}

# Changes the fixed configuration (lsconfig): a jq filter given the value as $v.
set_config() {
    (
        flock 9
        jq --arg v "$2" "$1" "$lsconfig" > "$lsconfig.new" && mv "$lsconfig.new" "$lsconfig"
    ) 9> "$run/lock"
}

# A member of a request as waves-invoke reads it, quoted or not: name:"value", "name":"value" or name=value.
field() {
    printf '%s' "$request" | sed -n "s/.*\"\{0,1\}$1\"\{0,1\}[[:space:]]*[:=][[:space:]]*\"\{0,1\}\([^\",}]*\).*/\1/p"
}

# The PID files under .utilities/pid_files: an XML file is imported, anything else failed.
pid_files() {
    local imported="" failed="" f name entry
    for f in "$fs/instrument/resource/.utilities/pid_files"/*.xml; do
        [ -f "$f" ] || continue
        name=$(basename "$f" .xml)
        entry=$(jq -cn --arg n "$name" --arg c "$(cksum < "$f" | cut -d ' ' -f 1)" '{name:$n,path:($n+".xml"),crc:$c,type:1}')
        if python3 -c 'import sys, xml.dom.minidom; xml.dom.minidom.parse(sys.argv[1])' "$f" 2>/dev/null; then
            imported="$imported$entry,"
        else
            failed="$failed$entry,"
        fi
    done
    echo "{\"default\":[],\"imported\":[${imported%,}],\"failed\":[${failed%,}]}"
}

# The manifest sent to install/VerifyManifest: accepted when it names this model; the direction compares versions.
verify_manifest() {
    local manifest="$1" model current new direction=Up
    model=$(cat "$run/model")
    current=$(jq -r .FWRevision "$fs/instrument/resource/install/Current")
    new=$(jq -r .FWRevision "$manifest")
    if [ "$new" = "$current" ]; then
        direction=Same
    elif [ "$(printf '%s\n%s\n' "$new" "$current" | sort -V | tail -1)" = "$current" ]; then
        direction=Down
    fi
    if [ "$(jq -r .InstrumentType "$manifest")" = "$model" ] || jq -r .CompatibleInstrumentTypes "$manifest" | grep -q "$model"; then
        emit install "\"Type\":\"ManifestVerification\",\"Result\":\"Yes\",\"Direction\":\"$direction\",\"CurrentFWRevision\":\"$current\",\"NewFWRevision\":\"$new\",\"ID\":0"
    else
        emit install "\"Type\":\"ManifestVerification\",\"Result\":\"No\",\"Direction\":\"\",\"CurrentFWRevision\":\"$current\",\"NewFWRevision\":\"$new\",\"ID\":1004,\"Description\":\"Wrong instrument type\""
    fi
    rm -f "$manifest"
}

# A firmware package sent to /install: a .gpg must verify with the build key; the package is staged and installs at
# the next reboot.
stage_package() {
    local package="$run/package.tar" manifest version name
    emit install '"Type":"FWFound","Component":"SI","ID":4000'
    if [ "${1##*.}" = gpg ]; then
        if ! gpgv --keyring "$run/build.gpg" --output "$package" "$1" 2>/dev/null; then
            emit install '"Type":"FW_Authentication_Success","Description":"GPG operation returned an error.","ID":2000'
            return
        fi
    else
        cp "$1" "$package"
    fi
    emit install '"Type":"FW_Authentication_Success","Description":"System update valid.","ID":4001'
    manifest=$(tar -xOf "$package" manifest 2>/dev/null)
    version=$(jq -r .FWRevision <<< "$manifest" 2>/dev/null)
    name=$(jq -r .Contents.SI.FileName <<< "$manifest" 2>/dev/null)
    if [ -z "$version" ] || [ "$name" = null ]; then
        emit install '"Type":"PackageStagingFailed","Description":"Manifest not found.","ID":2021'
        return
    fi
    name="${name%.gpg}"
    name="${name%.tgz}"
    emit install "\"Type\":\"PackageStagingBegin\",\"PackageName\":\"$name\""
    emit install "\"Type\":\"PackageStagingProgress\",\"Name\":\"$name\",\"Component\":\"SI\",\"Progress\":50"
    emit install "\"Type\":\"PackageStagingProgress\",\"Name\":\"$name\",\"Component\":\"SI\",\"Progress\":100"
    echo "{\"Name\":\"$name\"}" > "$fs/instrument/resource/install/Staged"
    echo "si $version $name" > "$run/pending"
    emit install "\"Type\":\"PackageStaged\",\"PackageName\":\"$name\""
}

# The files of a folder with their change times (to the nanosecond) and sizes, to tell which files an upload wrote:
# a file's timestamps move only once per clock tick, so a file written just after a mark may not look newer than it.
listing() {
    find "$1" -maxdepth 1 -type f -printf '%p %C@ %s\n' | sort
}

# What the instrument does with the files an scp upload left in a folder (those not listed the same before it).
uploaded() {
    local dir="$1" f
    for f in $(listing "$(local_path "$dir")" | comm -13 "$run/mark.$$" - | cut -d' ' -f1); do
        case "$dir/$(basename "$f")" in
            /instrument/resource/install/VerifyManifest) verify_manifest "$f" ;;
            /instrument/resource/install/Staged)
                if grep -q Unstage "$f"; then
                    echo '{}' > "$f"
                    emit install '"Type":"PackageUnstaged"'
                fi ;;
            /install/*.gpg|/install/*.tgz|/install/*.tar) stage_package "$f" ;;
            /install/*)
                version=$(head -1 "$f" | grep -o 'G[0-9]\{4\}\.[A-Za-z]\.[A-Za-z0-9]\{2\}\.[A-Za-z0-9]\{2\}')
                [ -n "$version" ] || continue
                emit install '"Type":"DEV_FWUpdate_StateChange","Device":"ALS","State":"IN_PROGRESS"'
                emit install '"Type":"DEV_FWUpdate_Progress","Device":"ALS","Progress":100'
                emit install '"Type":"DEV_FWUpdate_Complete","Device":"ALS","State":"REBOOTED"' ;;
            /home/system-install/Backup_*) tar -xzf "$f" -C "$fs" instrument ;;
        esac
    done
    rm -f "$run/mark.$$"
}

# A request to waves-invoke (the instrument's command bus).
waves() {
    local target="$1" device file version member
    case "$target" in
        /instrument/system/headspace/cmd_set_serial_number)
            set_config '.fixed.channel._1.headspace._1.properties.mainframe.sn = $v' "$(field serial_number)"
            echo '{"Success":true}' ;;
        /instrument/system/commands/als_set_serial_number)
            case "$(field device)" in
                hs_tray) set_config '.fixed.channel._1.headspace._1.properties.tray.sn = $v' "$(field serial_number)" ;;
                hs_bcr) set_config '.fixed.channel._1.headspace._1.properties.bcr.sn = $v' "$(field serial_number)" ;;
                *) echo '{"Success":false,"Error":"Unknown device"}'; return ;;
            esac
            echo '{"Success":true}' ;;
        /instrument/system/commands/dvc_fw_update)
            device=$(field device)
            file=$(field filepath)
            case "$device" in
                finj) member=.fixed.channel._1.als._1.properties ;;
                binj) member=.fixed.channel._1.als._2.properties ;;
                tray) member=.fixed.channel._1.tray._1.properties ;;
                bcr) member=.fixed.channel._1.tray._1.properties.bcr ;;
                *) echo "{\"Success\":false,\"Error\":\"Unknown device '$device'\"}"; return ;;
            esac
            version=$(head -1 "$(local_path "$file")" 2>/dev/null | grep -o 'G[0-9]\{4\}\.[A-Za-z]\.[A-Za-z0-9]\{2\}\.[A-Za-z0-9]\{2\}')
            if [ -z "$version" ]; then
                echo "{\"Success\":false,\"Error\":\"No firmware in '$file'\"}"
                return
            fi
            echo '{"Success":true}'
            emit system "\"event\":\"DEVICE_FW_UPDATE_BEGIN\",\"args\":{\"Device\":\"$device\",\"Percent_Complete\":0,\"File_Path\":\"$file\"}"
            emit system "\"event\":\"DEVICE_FW_UPDATE_PROGRESS\",\"args\":{\"Device\":\"$device\",\"Percent_Complete\":50,\"File_Path\":\"$file\"}"
            emit system "\"event\":\"DEVICE_FW_UPDATE_PROGRESS\",\"args\":{\"Device\":\"$device\",\"Percent_Complete\":100,\"File_Path\":\"$file\"}"
            set_config "$member.fw_rev = \$v" "$version"
            emit system "\"event\":\"DEVICE_FW_UPDATE_COMPLETE\",\"args\":{\"Device\":\"$device\",\"Percent_Complete\":100,\"File_Path\":\"$file\"}"
            emit system '"event":"CONFIG_CHANGED","args":{"Caller":{"PID":0}}' ;;
        /instrument/apparatus/channel/1/channel/interface/IChannel_1/TroubleshootingTest)
            local chan addr
            chan=$(printf '%s' "$request" | sed -n 's/.*CHAN=\([0-9]*\).*/\1/p')
            addr=$(printf '%s' "$request" | sed -n 's/.*ADDR=\([0-9]*\).*/\1/p')
            case "$addr" in
                0) sed -n "$((chan + 1))p" "$run/modules" ;;
                100) echo "R, 0 100 0" ;;
                *) echo "R, 0 $addr $(cat "$run/tag-$chan-$addr" 2>/dev/null || echo DEFAULT) ," ;;
            esac ;;
        *) echo "{\"Success\":false,\"Error\":\"No such resource '$target'\"}" ;;
    esac
}

case "$cmd" in
    "/bin/cat /instrument/resource/install/Event") read_events install ;;
    "/bin/cat /instrument/system/events") read_events system ;;
    "/bin/cat /instrument/resource/utilities/PidInterface#{Sync:true}") pid_files ;;
    "cat /instrument/resource/utilities/PidInterface#{Files:true} | jq .imported") pid_files | jq .imported ;;
    "/bin/cat "*) cat "$(local_path "${cmd#/bin/cat }")" ;;
    "echo '"*"' > /instrument/resource/utilities/PidInterface")
        sets="${cmd#echo \'}"
        sets=$(echo "${sets%\' > /instrument/resource/utilities/PidInterface}" | sed 's/{id:\([0-9]*\)}/{"id":\1}/g')
        channels="$fs/instrument/resource/utilities/PidInterface"
        jq --argjson sets "$sets" '[to_entries[] | .value as $c | ($sets[.key].id // null) as $id
            | if $id == null then $c else $c + {active: ([$c.supported[] | select(.id == $id)][0] // $c.active)} end]' "$channels" > "$channels.new" \
            && mv "$channels.new" "$channels" ;;
    "echo \$SSH_CONNECTION") echo "$SSH_CONNECTION" ;;
    "echo "*" | waves-invoke "*)
        text="${cmd#echo }"
        request=$(eval "echo ${text% | waves-invoke *}")
        waves "${cmd##* | waves-invoke }" ;;
    "dvcLES "*) echo "${cmd#dvcLES }" >> "$run/les.log"; echo '"P,0"' ;;
    "lsblk /dev/mmcblk0 | wc -l") [ -s "$fs/etc/rpm/platform" ] && echo 10 || echo 1 ;;
    "dmesg | grep m25p80") exit 1 ;;
    "/sbin/StartupState") exit 0 ;;
    "/sbin/runlevel") echo "N 5" ;;
    "/usr/bin/lsconfig fixed") cat "$lsconfig" ;;
    "/sbin/SerialNumber") jq -r .system.serialNumber "$lsconfig" ;;
    "/sbin/SerialNumber "*)
        eval "set -- ${cmd#/sbin/SerialNumber }"
        set_config '.system.serialNumber = $v' "$1"
        echo "Serial number: $1" ;;
    "/sbin/ManufacturingDate") jq -r .system.manufacturingDate "$lsconfig" ;;
    "/sbin/ManufacturingDate "*)
        date="${cmd#/sbin/ManufacturingDate }"
        if ! date -d "$date" > /dev/null 2>&1; then
            echo "Invalid date: $date" >&2
            exit 1
        fi
        set_config '.system.manufacturingDate = $v' "$date"
        echo "Manufacturing date: $date" ;;
    "/bin/mkdir -p "*) mkdir -p "$(local_path "${cmd#/bin/mkdir -p }")" ;;
    "/bin/ls -a "*) ls -a "$(local_path "${cmd#/bin/ls -a }")" ;;
    "/bin/df -k |"*)
        printf '%s\n' "Filesystem 1K-blocks Used Available Use% Mounted on" "/dev/root 7340032 2097152 5242880 29% /" \
            | sh -c "cat ${cmd#/bin/df -k }" ;;
    "/usr/sbin/service "*" status") name="${cmd#/usr/sbin/service }"; echo "${name% status} is running" ;;
    "chmod "*)
        eval "set -- ${cmd#chmod }"
        chmod "$1" "$(local_path "$2")" ;;
    "rm "*)
        eval "set -- ${cmd#rm }"
        for p in "$@"; do [ "$p" = -f ] || rm -f "$(local_path "$p")"; done ;;
    "sync;sync;sync;sleep 2;/sbin/reboot -f") sleep 2; : > "$run/reboot" ;;
    "/usr/bin/fwupdate stage "*)
        image=$(local_path "${cmd#/usr/bin/fwupdate stage }")
        version=$(sed -n 's/^FWRevision=//p' "$image" 2>/dev/null | head -1)
        if [ -z "$version" ]; then
            echo "ERROR: no firmware image in ${cmd#/usr/bin/fwupdate stage }"
            exit 1
        fi
        cp "$image" "$run/staged.img"
        echo "{\"Name\":\"$(basename "$image")\"}" > "$fs/instrument/resource/install/Staged"
        echo "$version" > "$run/staged.version"
        rm -f "$run/verified"
        echo "Staged $(basename "$image") $version" ;;
    "/usr/bin/fwupdate verify "*)
        sums=$(local_path "${cmd#/usr/bin/fwupdate verify }")
        if [ -f "$run/staged.img" ] && [ "$(cut -d ' ' -f 1 "$sums")" = "$(sha256sum < "$run/staged.img" | cut -d ' ' -f 1)" ]; then
            : > "$run/verified"
            echo "Verified $(cat "$run/staged.version")"
        else
            echo "ERROR: checksum mismatch"
            exit 1
        fi ;;
    "/usr/bin/fwupdate install")
        if [ ! -f "$run/verified" ]; then
            echo "ERROR: no verified firmware staged"
            exit 1
        fi
        echo "yocto $(cat "$run/staged.version")" > "$run/pending"
        : > "$run/reboot"
        echo "Installing $(cat "$run/staged.version"), rebooting" ;;
    "boot yocto "*)
        echo "{\"FWRevision\":\"${cmd#boot yocto }\"}" > "$fs/instrument/resource/install/Current"
        echo '{}' > "$fs/instrument/resource/install/Staged"
        rm -f "$run/staged.img" "$run/staged.version" "$run/verified" ;;
    "boot si "*)
        set -- ${cmd#boot si }
        echo "{\"FWRevision\":\"$1\"}" > "$fs/instrument/resource/install/Current"
        echo '{}' > "$fs/instrument/resource/install/Staged"
        echo '{"name":"Factory method"}' > "$fs/instrument/resource/method/active/channel/1/current"
        echo '{"name":"Factory configuration"}' > "$fs/instrument/resource/configuration/exec/active"
        emit install "\"Type\":\"PackageInstalled\",\"Name\":\"$2\"" ;;
    "scp -t "*|"scp -d -t "*)
        dir=$(echo "$cmd" | sed 's/^scp \(-[dt] \)*//' | tr -d '"')
        mkdir -p "$(local_path "$dir")"
        listing "$(local_path "$dir")" > "$run/mark.$$"
        scp -t -d "$(local_path "$dir")"
        status=$?
        uploaded "$dir"
        exit $status ;;
    "scp -f "*|"scp -pf "*)
        path=$(echo "$cmd" | sed 's/^scp -p\{0,1\}f //' | tr -d '"')
        file=$(local_path "$path")
        case "$(basename "$path")" in
            Backup_*) [ -f "$file" ] || tar -czf "$file" -C "$fs" instrument ;;
        esac
        exec scp -f "$file" ;;
    /usr/lib/openssh/sftp-server) exec /usr/lib/openssh/sftp-server -R -d "$fs/home/system-install" ;;
    *)
        echo "sh: ${cmd%% *}: not found" >&2
        exit 127 ;;
esac
