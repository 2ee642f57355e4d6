#!/bin/bash
# Starts the site with start.sh, asks for the URLs of the five jobs, checks each answer, then stops the site.
cd "$(dirname "$0")" && mkdir -p obj
setsid ./start.sh > obj/site.log 2>&1 &
trap 'kill -- -$!' EXIT
site=http://127.0.0.1:8080 footer="Powered by <b>alvavo</b> version 1.2.4<br> <FONT face='Times New Roman'>&copy;</font> 2012-$(date +%Y) <a href='http://www.alvavo.example' target='_blank'>www.alvavo.example</a>"
for i in $(seq 120); do curl -sf -o /dev/null $site/list.aspx && break; sleep 1; done
passed=0 failed=0
check() { # URL, then the line that the page serving it must write above the footer, or '' where no page may serve it
  if [ "$(curl -sf "$site$1")" = "${2:+$2$'\n'$footer}" ]
  then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
check /list-3-2.html '<p>list: classID=3, Page=2</p>'
check /LIST-3-2.HTML '<p>list: classID=3, Page=2</p>'
check /view-7.html '<p>view: ID=7</p>'
check /feedback-4.html '<p>feedBack: Page=4</p>'
check '/list.aspx?classID=5&Page=1&from=/view-7.html' '<p>list: classID=5, Page=1</p>'
check /view-7.png ''
check /overview-7.html ''
echo "$passed passed, $failed failed"
[ $failed = 0 ]
