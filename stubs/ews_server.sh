#!/usr/bin/env bash
# Starts the stand-in Office 365 / Exchange server (stubs/ews_server.py) on https://localhost:8443.
# On first use on a machine it makes a self-signed certificate for localhost in /var/lib/alrovia-standin
# and has the system and Mono trust it (needs root). Usage: bash stubs/ews_server.sh DATA_DIR EMAIL:PASSWORD...
set -e
here=$(cd "$(dirname "$0")" && pwd)
cert=/var/lib/alrovia-standin
if [ ! -f "$cert/localhost.crt" ]; then
  mkdir -p "$cert"
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/O=AlroVia stand-in/CN=localhost" \
    -addext subjectAltName=DNS:localhost -keyout "$cert/localhost.key" -out "$cert/localhost.crt" 2>/dev/null
  cp "$cert/localhost.crt" /usr/local/share/ca-certificates/alrovia-standin-localhost.crt
  update-ca-certificates >/dev/null 2>&1
fi
data=$1
shift
accounts=()
for account in "$@"; do accounts+=(--account "$account"); done
exec python3 "$here/ews_server.py" --cert "$cert/localhost.crt" --key "$cert/localhost.key" --data "$data" "${accounts[@]}"
