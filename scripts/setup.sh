#!/usr/bin/env bash
# Installs what this machine lacks to build, run and test: Mono, Xvfb, PostgreSQL 15, a CJK font.
set -euo pipefail
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v pg_ctlcluster >/dev/null || need+=(postgresql)
fc-list 2>/dev/null | grep -qi wqy || need+=(fonts-wqy-zenhei)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
