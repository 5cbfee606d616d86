#!/bin/bash
# Stand-in for a panel (an Android device the program reaches over SSH/SFTP with a password, port 22).
# Starts a second OpenSSH server (not the system's) on 127.0.0.1 whose only user is confined (chroot)
# to a folder laid out like a panel: /boot/version.txt, /mnt/sdcard, /system/app, /system/bin, /data.
# A busybox-static shell runs the commands; pm, am, screencap and reboot are android.sh, which logs
# every call to /data/standin.log in the panel (DIR/panel/data/standin.log). SFTP is internal-sftp.
# ps is Android's too (names only): it lists the live processes named in /data/standin.ps; the login
# shell (bash) puts it before busybox's own ps applet. sqlite3 is Debian's, copied in with its libraries.
# io.py answers the live I/O socket on 127.0.0.1:IO_PORT (4444), its inputs and outputs kept in
# DIR/panel/data/io (see io.py); /proc/cpuinfo and the LEDs (/sys/class/leds/*/brightness) are files.
# The password is checked by PAM (pam_exec, own service file) against DIR/password; no account
# password is changed.
# Needs: openssh-server busybox-static (and root). Idempotent; stop with stop.sh [DIR].
# Usage: start.sh [USER [PASSWORD [DIR]]]   (defaults root, root, /run/standin-panel)
#   DIR must not be under /tmp: sshd wants every folder above a chroot root-owned and not writable
#   by others. A USER that does not exist is added (useradd, home /data).
#   env PORT (22), IO_PORT (4444), PANEL_OS (first line of version.txt, 12), PANEL_MODEL (third line, PELVEVEL-10),
#   PANEL_APP: a panel already migrated, running the new app under that process name (for example
#   com.pelvevel.panel, which the recovery search looks for); unset, no app runs.
set -e
U=${1:-root} P=${2:-root} D=${3:-/run/standin-panel} PORT=${PORT:-22}
R=$D/panel SSHD=$D/standin-panel-$PORT
up() { [ -f $D/sshd.pid ] && kill -0 "$(cat $D/sshd.pid)" 2> /dev/null; }
open() { (: < /dev/tcp/127.0.0.1/$PORT) 2> /dev/null; }
! up && open && { echo "standin panel: port $PORT is taken by another server" >&2; exit 1; }
mkdir -p $D /run/sshd && chmod 755 $D && echo "$P" > $D/password && chmod 600 $D/password
getent passwd "$U" > /dev/null || useradd -M -d /data -s /bin/bash "$U"
H=$(getent passwd "$U" | cut -d: -f6)
# The panel's folders and tools
mkdir -p $R/bin $R/dev $R/proc $R/tmp $R/boot $R/data/local/tmp $R/mnt/sdcard $R/system/app \
    $R/system/priv-app $R/system/bin $R/$H
[ -f $R/bin/busybox ] || cp /bin/busybox $R/bin/busybox
for a in $(busybox --list | grep -vx busybox); do ln -sf busybox $R/bin/$a; done
cat > $R/bin/bash <<'SH'
#!/bin/sh
# The login shell: busybox sh, which runs its own ps applet before any ps in the PATH; ps is the panel's.
ps() { /system/bin/ps "$@"; }
[ "$1" = -c ] && { eval "$2"; exit; }
exec /bin/sh "$@"
SH
chmod 755 $R/bin/bash
[ -e $R/dev/null ] || mknod -m 666 $R/dev/null c 1 3
install -m 755 "$(dirname "$0")/android.sh" $R/system/bin/standin
for t in pm am screencap reboot ps; do ln -sf standin $R/system/bin/$t; ln -sf /system/bin/$t $R/bin/$t; done
for f in $(ldd /usr/bin/sqlite3 | grep -o '/[^ ]*'); do cp -uL --parents "$f" $R; done
cp -u /usr/bin/sqlite3 $R/system/bin/sqlite3 && ln -sf /system/bin/sqlite3 $R/bin/sqlite3
printf '%s\n%s\n%s\n' "${PANEL_OS:-12}" "standin $(date +%Y%m%d)" "${PANEL_MODEL:-PELVEVEL-10}" > $R/boot/version.txt
mkdir -p $R/data/io $R/sys/class/leds/red $R/sys/class/leds/green $R/sys/class/leds/blue
[ -f $R/data/io/inputs ] || seq 10 | sed 's/$/ 0/' > $R/data/io/inputs
for l in red green blue; do [ -f $R/sys/class/leds/$l/brightness ] || echo 0 > $R/sys/class/leds/$l/brightness; done
[ -f $R/proc/cpuinfo ] || printf 'Processor\t: ARMv7 Processor rev 5 (v7l)\nHardware\t: standin\nSerial\t\t: 0000000000000000\n' > $R/proc/cpuinfo
chown -R "$U" $R/data $R/sys $R/mnt $R/system $R/$H
# The new app's process (PANEL_APP), started anew on each start
[ -f $D/app.pid ] && { kill "$(cat $D/app.pid)" 2> /dev/null || true; }
rm -f $D/app.pid; : > $R/data/standin.ps
if [ -n "$PANEL_APP" ]; then
    setsid setpriv --reuid "$U" --regid "$(id -g "$U")" --clear-groups bash -c 'exec -a "$0" sleep infinity' "$PANEL_APP" < /dev/null > /dev/null 2>&1 &
    echo $! > $D/app.pid; echo "$! $PANEL_APP" > $R/data/standin.ps
fi
# The sshd: own name (its PAM service), config and host keys
ln -sf /usr/sbin/sshd $SSHD
for k in ed25519 rsa; do [ -f $D/host_$k ] || ssh-keygen -q -t $k -N '' -f $D/host_$k; done
printf '#!/bin/bash\nIFS= read -r -d "" p; [ "$p" = "$(cat %s/password)" ]\n' $D > $D/check-pass
chmod 700 $D/check-pass
printf 'auth required pam_exec.so quiet expose_authtok %s/check-pass\naccount required pam_permit.so\nsession required pam_permit.so\npassword required pam_deny.so\n' $D > /etc/pam.d/${SSHD##*/}
cat > $D/sshd_config.new <<CFG
ListenAddress 127.0.0.1:$PORT
HostKey $D/host_ed25519
HostKey $D/host_rsa
HostKeyAlgorithms +ssh-rsa
PidFile $D/sshd.pid
UsePAM yes
PasswordAuthentication yes
KbdInteractiveAuthentication no
PubkeyAuthentication no
PermitRootLogin yes
AllowUsers $U
ChrootDirectory $R
Subsystem sftp internal-sftp
AllowTcpForwarding no
X11Forwarding no
PrintMotd no
CFG
# A running panel reloads only when its configuration changed, so a second start does not cut
# the connections it is serving.
if up && cmp -s $D/sshd_config.new $D/sshd_config; then rm $D/sshd_config.new
else mv $D/sshd_config.new $D/sshd_config
    if up; then kill -HUP "$(cat $D/sshd.pid)"; sleep 0.5; else $SSHD -f $D/sshd_config -E $D/sshd.log; fi
fi
install -m 755 "$(dirname "$0")/io.py" $D/io.py
[ -f $D/io.pid ] && kill -0 "$(cat $D/io.pid)" 2> /dev/null || { setsid python3 $D/io.py $R/data/io ${IO_PORT:-4444} > $D/io.log 2>&1 < /dev/null & echo $! > $D/io.pid; }
for i in $(seq 50); do up && open && (: < /dev/tcp/127.0.0.1/${IO_PORT:-4444}) 2> /dev/null && exit 0; sleep 0.2; done
echo "standin panel: port $PORT not open, see $D/sshd.log" >&2; exit 1
