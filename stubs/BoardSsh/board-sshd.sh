#!/bin/sh
# Stand-in for the robot board's SSH server (the WiFi settings dialog logs in there as root/root on port 22):
# Debian's own sshd (package openssh-server) on 127.0.0.1:22 that lets root in with the password "root". It runs in
# a mount namespace of its own over its own copy of /etc/shadow, so none of the machine's accounts change, and in a
# PID namespace of its own, so the board's shell sees and kills only its own processes (ps, killall), not the
# machine's. Needs root. It runs until it is killed (its sshd with it); the board's root folder is this machine's,
# so an upload lands in /.
set -e
dir=$(mktemp -d)
cp /etc/shadow "$dir/shadow"
sed -i "s|^root:[^:]*:|root:$(openssl passwd -6 root):|" "$dir/shadow"
ssh-keygen -q -t ed25519 -N '' -f "$dir/host_key"
mkdir -p /run/sshd
exec unshare -m -p -f --mount-proc --kill-child sh -c "mount --bind '$dir/shadow' /etc/shadow && exec /usr/sbin/sshd -D -e -f /dev/null -h '$dir/host_key' \
  -o ListenAddress=127.0.0.1:22 -o PermitRootLogin=yes -o PasswordAuthentication=yes -o UsePAM=no -o PidFile=none"
