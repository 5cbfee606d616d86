#!/bin/sh
# Stand-in for the Android tools pm, am, screencap and reboot on a panel (linked under these names
# in the stand-in panel's /system/bin). Each call is appended to /data/standin.log; pm keeps the
# "installed" package names (the apk's file name without .apk) in /data/standin.packages.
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
"screencap "*)
    png=iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGNgYGAAAAAEAAH2FzhVAAAAAElFTkSuQmCC
    if [ -n "$last" ]; then echo $png | base64 -d > "$last"; else echo $png | base64 -d; fi ;;
esac
exit 0
