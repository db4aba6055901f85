# Runs the program against the stand-in push server and checks what each push sent.
python3 stubs/server.py 8766 2>/dev/null &
sleep 1
out=$(PUSH_URL=http://127.0.0.1:8766 dotnet run </dev/null)
kill $!
printf '%s\n' "$out"
passed=0
failed=0
check()
{
    if echo "$out" | grep "^$1" | grep -q "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $1 $2"; fi
}
check Android '"message_type": "2"'
check IOS开发 '"environment": "2"'
check IOS正式 '"environment": "1"'
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
