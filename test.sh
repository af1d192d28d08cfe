#!/bin/sh
dotnet build -nologo -v q >/dev/null || { echo "build failed"; exit 1; }
passed=0
failed=0
check()
{
	expected=$1
	shift
	actual=$(dotnet run --no-build -- "$@")
	if [ "$actual" = "$expected" ]
	then
		passed=$((passed + 1))
	else
		failed=$((failed + 1))
		echo "FAIL $*:"
		echo "$actual"
	fi
}
check "label: Hello
importance: 3
reply: True
viewed: Hello
held importance: [5]
destroyed: True" Hello 3 7 5
check "label: Hi
importance: 1
reply: False
viewed: Hi
held importance: []
destroyed: True" Hi 1 -1 x
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
