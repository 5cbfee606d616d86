#!/bin/bash
# Stand-in for a panel's Node-RED: runs the real node-red package (installed by .ci/run into NODERED_HOME)
# on 127.0.0.1:PORT with settings.js beside this file, its user folder DIR/PORT holding a small flow.
# The program reaches it at 1880 (panels) or 8080 (iX10, iS1, iS12 servers). Stop with stop.sh [PORT [DIR]].
# Idempotent; needs node, and npm for installing nodes.
# Usage: start.sh [PORT [USER [PASSWORD [DIR]]]]   (defaults 1880, root, root, /run/standin-nodered)
set -e
PORT=${1:-1880} U=${2:-root} P=${3:-root} D=${4:-/run/standin-nodered}/${1:-1880}
H=${NODERED_HOME:-/opt/standin-nodered}
up() { [ -f $D/pid ] && kill -0 "$(cat $D/pid)" 2> /dev/null; }
open() { (: < /dev/tcp/127.0.0.1/$PORT) 2> /dev/null; }
up && open && exit 0
open && { echo "standin node-red: port $PORT is taken by another server" >&2; exit 1; }
mkdir -p $D
[ -f $D/flows.json ] || echo '[{"id":"f1","type":"tab","label":"Flow 1"},{"id":"n1","type":"inject","z":"f1","name":"tick","wires":[["n2"]]},{"id":"n2","type":"debug","z":"f1","name":"show","wires":[]}]' > $D/flows.json
NODERED_USER=$U NODERED_PASS=$P setsid node $H/node_modules/node-red/red.js -s "$(dirname "$0")/settings.js" \
    -u $D -p $PORT > $D/node-red.log 2>&1 < /dev/null &
echo $! > $D/pid
for i in $(seq 150); do open && exit 0; sleep 0.2; done
echo "standin node-red: port $PORT not open, see $D/node-red.log" >&2; exit 1
