#!/usr/bin/env bash
# Installs what DalbeLio needs to build, run and be tested on Debian (run as root),
# and the Hungarian OCR model into tessdata/.
set -euo pipefail
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth liblept5 libtesseract5 fonts-dejavu-core >/dev/null
# The model with the legacy engine too: Debian's own breaks orientation detection.
if [ ! -s tessdata/hun.traineddata ]; then
  mkdir -p tessdata
  tmp=$(mktemp -d)
  (cd "$tmp" && npm pack --silent @tesseract.js-data/hun@1.0.0 >/dev/null && tar xzf ./*.tgz)
  gunzip -c "$tmp/package/4.0.0/hun.traineddata.gz" > tessdata/hun.traineddata
  rm -rf "$tmp"
fi
