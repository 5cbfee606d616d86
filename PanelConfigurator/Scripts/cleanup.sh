#!/bin/sh
# Cleans up a panel: the uploaded packages and the temporary files the uploads leave.
rm -rf /mnt/sdcard/pelvevelAPK/* /mnt/sdcard/*.apk /data/local/tmp/*
echo "cleanup done"
