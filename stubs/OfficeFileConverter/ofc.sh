#!/bin/sh
# Stand-in for the external converter of old-format (.xls) workbooks, which only exists on
# Windows. Usage: ofc.sh INPUT.xls OUTPUT.xlsx
# It hands the work on to LibreOffice (soffice) where it is installed; otherwise it fails, and the
# program reports the file as not converted.
[ $# -eq 2 ] || { echo "usage: ofc.sh INPUT OUTPUT" >&2; exit 2; }
command -v soffice >/dev/null 2>&1 || { echo "LibreOffice (soffice) is not installed" >&2; exit 1; }
tmp=$(mktemp -d) || exit 1
soffice --headless --convert-to xlsx --outdir "$tmp" "$1" >&2 &&
  mv "$tmp/$(basename "${1%.*}").xlsx" "$2"
rc=$?
rm -rf "$tmp"
exit $rc
