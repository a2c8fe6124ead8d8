#!/usr/bin/env bash
# The README's test command: installs what is missing (Debian's Mono, libgdiplus, Xvfb), starts the
# stand-in mailbox server with the tests' accounts, then builds and runs the tests under Mono in Xvfb.
set -e
cd "$(dirname "$0")/.."
missing=""
for package in mono-devel libgdiplus xvfb xauth ca-certificates-mono openssl; do
  dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
export EWS_DATA=$(mktemp -d)
bash stubs/ews_server.sh "$EWS_DATA" office@example.com:Office-365 onprem@example.com:On-Prem-1 > "$EWS_DATA/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 100); do
  python3 -c "import socket; socket.create_connection(('localhost', 8443), 1)" 2>/dev/null && break
  sleep 0.2
done
MONO_IOMAP=all xvfb-run -a dotnet test tests/AlroVia.Tests
