#!/usr/bin/env bash
# Stand-in for a printer: a PDF print queue on CUPS (Debian's cups and printer-driver-cups-pdf), so that the program's
# print calls (System.Drawing.Printing, which Mono sends to CUPS) have a default printer. Each print job becomes a PDF
# file in the folder given as the first argument (default /tmp/AlroZo-PDF). Run it as root, before the program starts.
set -eu
out="${1:-/tmp/AlroZo-PDF}"
if ! command -v cupsd >/dev/null 2>&1 || [ ! -e /usr/lib/cups/backend/cups-pdf ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null
fi
mkdir -p "$out" && chmod 1777 "$out"
sed -i "s|^#\?Out .*|Out $out|" /etc/cups/cups-pdf.conf
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
echo "printer PDF ready: jobs are written to $out"
