#!/bin/bash
# Usage: scripts/svn-server.sh [working-copy]   (env SVN_ROOT, SVN_PORT). Idempotent; prints the URL.
# Defaults: repository /tmp/mmotask-svn/repo, working copy (App.config workspacePath) /tmp/mmotask-svn/workspace,
# URL (serverPath) svn://127.0.0.1:3690/tasks, user editor / password editor123.
set -e
ROOT=${SVN_ROOT:-/tmp/mmotask-svn/repo}
PORT=${SVN_PORT:-3690}
WC=${1:-/tmp/mmotask-svn/workspace}
URL=svn://127.0.0.1:$PORT/tasks
if [ ! -d "$ROOT/db" ]; then
  mkdir -p "$ROOT"
  svnadmin create "$ROOT"
  printf '[general]\nanon-access = none\nauth-access = write\npassword-db = passwd\n' > "$ROOT/conf/svnserve.conf"
  printf '[users]\neditor = editor123\n' > "$ROOT/conf/passwd"
  svn mkdir -q -m "quests folder" "file://$ROOT/tasks"
fi
(exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null || svnserve -d --listen-host 127.0.0.1 --listen-port "$PORT" -r "$ROOT"
[ -d "$WC/.svn" ] || svn checkout -q --non-interactive --no-auth-cache --username editor --password editor123 "$URL" "$WC"
echo "$URL"
