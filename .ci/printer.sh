#!/usr/bin/env bash
# Sets up Debian's cups with the cups-pdf virtual printer (named PDF, the default), which writes
# what is printed as PDF files under ~/PDF. Mono's print preview needs an installed printer.
lpstat -p PDF >/dev/null 2>&1 && exit 0
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF
