#!/bin/sh
# Stand-in for the office printer: starts CUPS with cups-pdf as the default queue PDF.
# Every job lands as a PDF in ~/PDF. Needs Debian's cups and printer-driver-cups-pdf.
mkdir -p /run/cups
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
