#!/bin/sh
# Makes sure the panel's startup script exists and is executable: the cleanup steps add their lines
# to /system/bin/preinstall.sh.
p=/system/bin/preinstall.sh
[ -f $p ] || echo '#!/system/bin/sh' > $p
chmod 777 $p
echo "startup manager: $p"
