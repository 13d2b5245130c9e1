#!/usr/bin/env bash
# Printer stand-in: not a printer, but a CUPS queue named StandIn that writes every job to /dev/null,
# made the default printer so that print previews (Forms.ReportViewer) have a printer to lay pages out for.
# Installs Debian's cups if missing, starts cupsd and adds the queue. Running it twice does no harm.
set -eu
if ! command -v cupsd >/dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups >/dev/null
fi
if ! grep -q '^FileDevice Yes' /etc/cups/cups-files.conf; then
  echo 'FileDevice Yes' >> /etc/cups/cups-files.conf
  pkill -x cupsd && sleep 1 || true
fi
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 30); do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p StandIn -E -v file:///dev/null -m drv:///sample.drv/generic.ppd
lpadmin -d StandIn
