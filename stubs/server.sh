#!/bin/bash
# Stand-in for the target server: Debian's OpenSSH on 127.0.0.1:2222 with a login user
# obravio (password from src/App.config) and the stand-in deployment of stubs/obravio.
# Run as root. Running it again restarts that one sshd.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
password="$(sed -n 's/.*key="password" value="\([^"]*\)".*/\1/p' "$here/../src/App.config")"
id obravio >/dev/null 2>&1 || useradd -m -s /bin/bash obravio
echo "obravio:$password" | chpasswd
cp -r "$here/obravio/." /home/obravio/
chown -R obravio: /home/obravio
[ -f /etc/ssh/ssh_host_ed25519_key ] || ssh-keygen -q -t ed25519 -N '' -f /etc/ssh/ssh_host_ed25519_key
mkdir -p /run/sshd
cat > /etc/ssh/sshd_obravio_config <<CONF
Port 2222
ListenAddress 127.0.0.1
HostKey /etc/ssh/ssh_host_ed25519_key
PasswordAuthentication yes
UsePAM yes
PidFile /run/sshd_obravio.pid
CONF
if pkill -f "sshd -f /etc/ssh/sshd_obravio_config"
then
    sleep 1
fi
/usr/sbin/sshd -f /etc/ssh/sshd_obravio_config
