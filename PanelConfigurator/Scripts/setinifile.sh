#!/bin/sh
# Sets KEY=VALUE in the panel's ini-style FILE (one key=value a line), adding the line when the key
# is missing, and prints the line. Usage: setinifile.sh FILE KEY VALUE
# (The Device Map runs it as "setinifile.sh /system/bin/config type 1" and with knxid.)
f=$1 k=$2 v=$3
touch "$f"
if grep -q "^$k=" "$f"; then sed -i "s|^$k=.*|$k=$v|" "$f"; else echo "$k=$v" >> "$f"; fi
grep "^$k=" "$f"
