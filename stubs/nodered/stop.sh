#!/bin/bash
# Stops the stand-in Node-RED that start.sh started on PORT. Usage: stop.sh [PORT [DIR]]
D=${2:-/run/standin-nodered}/${1:-1880}
[ -f $D/pid ] && kill "$(cat $D/pid)" 2> /dev/null
rm -f $D/pid
exit 0
