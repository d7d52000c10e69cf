#!/usr/bin/env bash
# The printer is a device: starts CUPS with its virtual PDF printer as the default queue "PDF".
# Printed pages land as PDF files in $HOME/PDF.
set -euo pipefail
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for _ in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
