#!/bin/bash
# Stops the stand-in panel started by start.sh [USER [PASSWORD [DIR]]]. Usage: stop.sh [DIR]
D=${1:-/run/standin-panel}
[ -f $D/sshd.pid ] && kill "$(cat $D/sshd.pid)" 2> /dev/null
for s in $D/standin-panel-*; do rm -f /etc/pam.d/${s##*/}; done
[ -f $D/io.pid ] && kill "$(cat $D/io.pid)" 2> /dev/null
[ -f $D/app.pid ] && kill "$(cat $D/app.pid)" 2> /dev/null
rm -f $D/sshd.pid $D/io.pid $D/app.pid
exit 0
