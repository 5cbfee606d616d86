#!/bin/sh
# Stand-in for the Android tools pm, am, screencap, reboot and ps on a panel (linked under these names
# in the stand-in panel's /system/bin). Each call is appended to /data/standin.log; pm keeps the
# "installed" package names (the apk's file name without .apk) in /data/standin.packages; ps lists,
# as Android's ps does (USER PID ... NAME), the processes of /data/standin.ps ("PID NAME" lines) still alive.
echo "$(basename "$0") $*" >> /data/standin.log
L=/data/standin.packages
touch $L
last=; for a; do case $a in -*) ;; *) last=$a ;; esac; done
case "$(basename "$0") $1" in
"pm install")
    [ -f "$last" ] || { echo "Failure [INSTALL_FAILED_INVALID_URI]"; exit 1; }
    p=$(basename "$last" .apk); grep -qx "$p" $L || echo "$p" >> $L; echo Success ;;
"pm uninstall")
    grep -qx "$last" $L || { echo "Failure [DELETE_FAILED_INTERNAL_ERROR]"; exit 1; }
    grep -vx "$last" $L > $L.new; mv $L.new $L; echo Success ;;
"pm list")
    [ "$last" = packages ] && last=
    sed 's/^/package:/' $L | grep -e "$last" ;;
"am start") echo "Starting: Intent { cmp=$last }" ;;
"ps "*)
    echo "USER           PID  PPID     VSZ    RSS WCHAN            ADDR S NAME"
    touch /data/standin.ps
    while read -r pid name; do
        kill -0 "$pid" 2> /dev/null && printf '%-10s %5s %5s %7s %6s %-16s %16s S %s\n' "${USER:-root}" "$pid" 1 0 0 0 0 "$name"
    done < /data/standin.ps ;;
"screencap "*)
    png=iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGNgYGAAAAAEAAH2FzhVAAAAAElFTkSuQmCC
    if [ -n "$last" ]; then echo $png | base64 -d > "$last"; else echo $png | base64 -d; fi ;;
esac
exit 0
