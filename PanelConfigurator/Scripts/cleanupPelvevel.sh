#!/bin/sh
# Removes all Pelvevel apps and their data from a panel: every installed com.pelvevel package and
# the panel server, then the smarthome folder.
for p in $(pm list packages | sed 's/^package://' | grep -e '^com.pelvevel' -e '^com.peltevex'); do
    pm uninstall $p
done
rm -rf /mnt/sdcard/smarthome
echo "pelvevel cleanup done"
