#!/usr/bin/env bash
# The test command: installs what is missing (Debian packages), builds, starts the peers on loopback
# (the two snmpd stand-ins from stubs/snmpd and a mail sink), runs every test under Mono and Xvfb,
# ends the peers and prints "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
need=""
for p in mono-complete xvfb xauth snmpd snmp; do dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"; done
if [ -n "$need" ]; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need || exit 1
fi
dotnet build tests/Sm4dc.Tests/Sm4dc.Tests.csproj || exit 1

tmp=$(mktemp -d)
/usr/sbin/snmpd -f -Lo -C -c stubs/snmpd/agent.conf -p "$tmp/agent.pid" > "$tmp/agent.log" 2>&1 & agent=$!
/usr/sbin/snmpd -f -Lo -C -c stubs/snmpd/ec335.conf -p "$tmp/ec335.pid" > "$tmp/ec335.log" 2>&1 & ec335=$!
python3 -u -m smtpd -n -c DebuggingServer 127.0.0.1:2525 > "$tmp/mail.log" 2>&1 & mail=$!
trap 'kill $agent $ec335 $mail 2>/dev/null; rm -rf "$tmp"' EXIT
sleep 2
export SM4DC_MAIL_LOG="$tmp/mail.log"

xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/Sm4dc.Tests/bin/Debug/net48/Sm4dc.Tests.dll -parallel none "$@" 2>&1 | tee "$tmp/out"
rc=${PIPESTATUS[0]}
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$tmp/out" | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
