#!/bin/sh
# Starts CUPS with a PDF printer as the default one (run as root): Mono's print preview and the
# programs' print dialogs need an installed printer. Called by .ci/run and by the README's test command.
set -eu
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  (service cups start || (cupsd && sleep 1)) >/dev/null 2>&1 || true
  for i in $(seq 1 30); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
