# Stand-in for the middleware watchdog: starts whichever of activemq, nginx, redis and rocketmq
# is not running, as a background process named after it.
for name in activemq nginx redis rocketmq
do
    if ! pgrep -f "$name" >/dev/null
    then
        setsid bash -c 'exec -a "$0" sleep infinity' "$name" </dev/null >/dev/null 2>&1 &
        echo "$name started"
    fi
done
