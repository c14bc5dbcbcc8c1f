#!/bin/bash
# Starts the stand-ins of what the hospital's machines have around the program: the web stand-in
# (stubs/web_standin.py) on 127.0.0.1:8099 when nothing listens there, and
# CUPS with a PDF printer (Debian's cups and printer-driver-cups-pdf) as the default when no printer exists.
cd "$(dirname "$0")/.."
if ! (exec 3<>/dev/tcp/127.0.0.1/8099) 2>/dev/null; then
    setsid nohup python3 stubs/web_standin.py 8099 /tmp/pharms_web_standin.log >/dev/null 2>&1 &
    for i in $(seq 1 20); do (exec 3<>/dev/tcp/127.0.0.1/8099) 2>/dev/null && break; sleep 0.5; done
fi
lpstat -r 2>/dev/null | grep -q "is running" || service cups start >/dev/null || (cupsd && sleep 2)
if ! lpstat -p 2>/dev/null | grep -q .; then
    lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E && lpadmin -d PDF
fi
true
